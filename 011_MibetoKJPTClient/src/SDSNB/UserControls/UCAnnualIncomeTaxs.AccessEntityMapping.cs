/*
 * Builds, for one document number, a dictionary that maps table keys to lists of storage entities
 * by copying the rows bound to this control's grids one field at a time. The shareholder and
 * investment lists are added unconditionally, empty when their grid is null. Every other list is
 * added only when reportStatus is not "-1" and the tab holding its grid is Visible, so the set of
 * keys returned follows which tabs are showing. Each row becomes a new entity stamped with the
 * CZWDBH argument, with ZJ and BES copied as they are and ID stored as CZWDXH. Text cells that are
 * empty or hold a placeholder such as "*" are left unset on the entity. Any exception raised while
 * reading the grids or converting a value is passed on to the caller instead of a partly built
 * result.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs
    {
        /// <summary>
        /// 报表模板实体转报表存储实体
        /// </summary>
        /// <param name="CZWDBH">操作文档编号</param>
        /// <returns>报存存储实体</returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // The whole mapping sits in one try block, so an exception from any grid, parse or
            // conversion leaves through the single catch at the end. In that case nothing is
            // returned, so the caller never receives a half-filled dictionary; it gets either
            // every visible table or the exception.
            try
            {
                // The result maps a table key such as "M_SB_SDSNBA100000" to a List of that
                // table's entity type, stored as object, so whatever reads it must cast each value
                // back to the matching List type. Each key is added at most once per call, so
                // Dictionary.Add, which throws ArgumentException on a duplicate key, does not
                // throw here. A new block that reused an existing key would make Add throw.
                Dictionary<string, object> result = new Dictionary<string, object>();

                #region 基础信息与纳税调整项目

                //股东的股份情况
                List<UC_SB_SDSNBA000000MX1Entity> AList = new List<UC_SB_SDSNBA000000MX1Entity>();
                // ShareholderGrid is null-checked, unlike the report grids further down, so a null
                // grid still yields the "M_SB_SDSNBA000000MX1" key, mapped to an empty list rather
                // than left out.
                if (ShareholderGrid != null)
                {
                    // Each bound row produces exactly one entity, appended in the order DataSource
                    // enumerates, so the list length equals the grid's row count. A row is kept
                    // even when every one of its text cells is empty or a placeholder; only the
                    // individual fields are skipped.
                    foreach (var modelA in ShareholderGrid.DataSource)
                    {
                        // A new entity is created per row. Any field that the guards below skip
                        // keeps whatever default the entity type gives it, which is how empty or
                        // placeholder cells reach storage.
                        UC_SB_SDSNBA000000MX1Entity modelB = new UC_SB_SDSNBA000000MX1Entity();
                        // Every entity in every list of the result carries the CZWDBH passed into
                        // the method; this shared value is what ties all the lists in the
                        // dictionary to the same document.
                        modelB.CZWDBH = CZWDBH;
                        // ZJ is copied with no check, as BES is at the end of the row, so a null
                        // or empty ZJ in the grid is stored as it stands.
                        modelB.ZJ = modelA.ZJ;
                        // The guard copies GDMC only when it has text and is not the "*"
                        // placeholder. For example, "" or "*" leaves modelB.GDMC at its default,
                        // while "A" is copied, and so is a single space, since
                        // string.IsNullOrEmpty(" ") is false. Every guarded text field in this
                        // method follows the same pattern.
                        if (!(string.IsNullOrEmpty(modelA.GDMC) || modelA.GDMC == "*" || modelA.GDMC == "*")) { modelB.GDMC = modelA.GDMC; }
                        // ID is copied into CZWDXH only when it is not null, so a row without an
                        // ID keeps the entity's default CZWDXH instead of failing.
                        if (modelA.ID != null) { modelB.CZWDXH = modelA.ID; }
                        // The source property is ZJZLValue but the target is ZJZL. Source and
                        // target names differ on many lines in this method, so a rename on either
                        // the grid model or the entity has to be followed line by line rather than
                        // by matching names.
                        if (!(string.IsNullOrEmpty(modelA.ZJZLValue) || modelA.ZJZLValue == "*" || modelA.ZJZLValue == "*")) { modelB.ZJZL = modelA.ZJZLValue; }
                        if (!(string.IsNullOrEmpty(modelA.ZJHM) || modelA.ZJHM == "*" || modelA.ZJHM == "*")) { modelB.ZJHM = modelA.ZJHM; }
                        // JJXZDM on the row lands in JJXZ, just as GJZCDDM lands in GJ two lines
                        // down. The entity property is shorter than the row property, so searching
                        // for one name will not find the other.
                        if (!(string.IsNullOrEmpty(modelA.JJXZDM) || modelA.JJXZDM == "*" || modelA.JJXZDM == "*")) { modelB.JJXZ = modelA.JJXZDM; }
                        // TZBL is stored as text exactly as it appears in the grid; no number
                        // parsing happens here, so a malformed ratio is stored unchanged rather
                        // than rejected.
                        if (!(string.IsNullOrEmpty(modelA.TZBL) || modelA.TZBL == "*" || modelA.TZBL == "*")) { modelB.TZBL = modelA.TZBL; }
                        if (!(string.IsNullOrEmpty(modelA.GJZCDDM) || modelA.GJZCDDM == "*" || modelA.GJZCDDM == "*")) { modelB.GJ = modelA.GJZCDDM; }
                        // BES is copied for every row whatever its value, so whatever BES holds on
                        // the grid row reaches storage unchanged.
                        modelB.BES = modelA.BES;
                        AList.Add(modelB);
                    }
                }
                // This Add runs even when ShareholderGrid is null or has no rows, so the key is
                // present in every successful result and holds zero or more entities.
                result.Add("M_SB_SDSNBA000000MX1", AList);

                //被投资企业的股东及出资情况
                List<UC_SB_SDSNBA000000MX2Entity> BList = new List<UC_SB_SDSNBA000000MX2Entity>();
                // This has the same null check as the shareholder grid: a null InvestmentGrid
                // gives an empty list under "M_SB_SDSNBA000000MX2" rather than an exception.
                if (InvestmentGrid != null)
                {
                    foreach (var modelA in InvestmentGrid.DataSource)
                    {
                        UC_SB_SDSNBA000000MX2Entity modelB = new UC_SB_SDSNBA000000MX2Entity();
                        modelB.CZWDBH = CZWDBH;
                        modelB.ZJ = modelA.ZJ;
                        // BTZZMC, NSRSBH, TZBL, TZJE and ZCDZ keep their names on both sides; only
                        // JJXZDM is renamed, to JJXZ, in this block.
                        if (!(string.IsNullOrEmpty(modelA.BTZZMC) || modelA.BTZZMC == "*" || modelA.BTZZMC == "*")) { modelB.BTZZMC = modelA.BTZZMC; }
                        if (modelA.ID != null) { modelB.CZWDXH = modelA.ID; }
                        if (!(string.IsNullOrEmpty(modelA.JJXZDM) || modelA.JJXZDM == "*" || modelA.JJXZDM == "*")) { modelB.JJXZ = modelA.JJXZDM; }
                        if (!(string.IsNullOrEmpty(modelA.NSRSBH) || modelA.NSRSBH == "*" || modelA.NSRSBH == "*")) { modelB.NSRSBH = modelA.NSRSBH; }
                        if (!(string.IsNullOrEmpty(modelA.TZBL) || modelA.TZBL == "*" || modelA.TZBL == "*")) { modelB.TZBL = modelA.TZBL; }
                        // TZJE, like every amount in this method, is moved as a string; the grid's
                        // text, for example "50000.00", is what the entity receives.
                        if (!(string.IsNullOrEmpty(modelA.TZJE) || modelA.TZJE == "*" || modelA.TZJE == "*")) { modelB.TZJE = modelA.TZJE; }
                        if (!(string.IsNullOrEmpty(modelA.ZCDZ) || modelA.ZCDZ == "*" || modelA.ZCDZ == "*")) { modelB.ZCDZ = modelA.ZCDZ; }
                        modelB.BES = modelA.BES;
                        BList.Add(modelB);
                    }
                }
                // As with the shareholder list, this key is added before the reportStatus test, so
                // it is returned whatever the status.
                result.Add("M_SB_SDSNBA000000MX2", BList);

                // When reportStatus equals "-1", this whole block is skipped and the result holds
                // only the two keys above. Any other value, including null, enters the block, and
                // the tab visibility tests then decide which further keys are added.
                if (this.reportStatus != "-1")
                {
                    //一、利润总额计算
                    if (Form100000Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This is reached only when Form100000Tab.Visibility is exactly Visible.
                        // Both Hidden and Collapsed exclude the table, and the key is then absent
                        // from the dictionary rather than mapped to an empty list. Every tab-gated
                        // block below follows this rule.
                        List<UC_SB_SDSNBA100000Entity> List = new List<UC_SB_SDSNBA100000Entity>();
                        // Unlike the first two grids, ReportGrid.DataSource is enumerated without
                        // a null check. A null source here throws NullReferenceException, which
                        // goes to the catch and on to the caller. The same holds for each grid
                        // read below.
                        foreach (var model in ReportGrid.DataSource)
                        {
                            UC_SB_SDSNBA100000Entity eitity = new UC_SB_SDSNBA100000Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            // HC, JE, LB and XM each pass the placeholder guard on their own, so
                            // one row can store its XM while leaving JE unset when only the amount
                            // cell shows "*".
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            // For example, a row with JE "1200.00" stores JE "1200.00", while a
                            // row whose JE cell holds "*" or nothing stores JE at the entity's
                            // default rather than the placeholder text.
                            if (!(string.IsNullOrEmpty(model.JE) || model.JE == "*" || model.JE == "*")) { eitity.JE = model.JE; }
                            if (!(string.IsNullOrEmpty(model.LB) || model.LB == "*" || model.LB == "*")) { eitity.LB = model.LB; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        // The key is added after the loop, so a visible tab whose grid has no rows
                        // still contributes its key, mapped to an empty list.
                        result.Add("M_SB_SDSNBA100000", List);
                    }
                    //二、收入类调整项目
                    if (Form101010Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // The copy is the same as the table above without LB: rows of
                        // rdgM_SB_SDSNBA101010 become UC_SB_SDSNBA101010Entity objects stored
                        // under "M_SB_SDSNBA101010".
                        List<UC_SB_SDSNBA101010Entity> List = new List<UC_SB_SDSNBA101010Entity>();
                        foreach (var model in rdgM_SB_SDSNBA101010.DataSource)
                        {
                            UC_SB_SDSNBA101010Entity eitity = new UC_SB_SDSNBA101010Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JE) || model.JE == "*" || model.JE == "*")) { eitity.JE = model.JE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA101010", List);
                    }
                    //债权性投资业务支出
                    if (Form101020Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This uses the same HC, JE and XM mapping as the previous block. The
                        // placeholder rule is written out inline in every block of this method, so
                        // changing which values count as empty means editing each block
                        // separately.
                        List<UC_SB_SDSNBA101020Entity> List = new List<UC_SB_SDSNBA101020Entity>();
                        foreach (var model in rdgM_SB_SDSNBA101020.DataSource)
                        {
                            UC_SB_SDSNBA101020Entity eitity = new UC_SB_SDSNBA101020Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JE) || model.JE == "*" || model.JE == "*")) { eitity.JE = model.JE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA101020", List);
                    }
                    //本年兼并重组股权投资发生的符合条件的支出
                    if (Form102010Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // Rows of rdgM_SB_SDSNBA102010 are copied with the same three guarded
                        // columns, HC, JE and XM, plus the unconditional CZWDBH, ZJ and BES.
                        List<UC_SB_SDSNBA102010Entity> List = new List<UC_SB_SDSNBA102010Entity>();
                        foreach (var model in rdgM_SB_SDSNBA102010.DataSource)
                        {
                            UC_SB_SDSNBA102010Entity eitity = new UC_SB_SDSNBA102010Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JE) || model.JE == "*" || model.JE == "*")) { eitity.JE = model.JE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA102010", List);
                    }
                    //本年企业重组符合条件的支出
                    if (Form102020Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This is the same three-column copy for rdgM_SB_SDSNBA102020. Its entity
                        // type and key differ from the block above only in the table number.
                        List<UC_SB_SDSNBA102020Entity> List = new List<UC_SB_SDSNBA102020Entity>();
                        foreach (var model in rdgM_SB_SDSNBA102020.DataSource)
                        {
                            UC_SB_SDSNBA102020Entity eitity = new UC_SB_SDSNBA102020Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JE) || model.JE == "*" || model.JE == "*")) { eitity.JE = model.JE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA102020", List);
                    }
                    //广告费和业务宣传费跨年度调整明细表
                    if (Form103000Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This is the same HC, JE and XM copy, reading rdgM_SB_SDSNBA103000 and
                        // storing under "M_SB_SDSNBA103000".
                        List<UC_SB_SDSNBA103000Entity> List = new List<UC_SB_SDSNBA103000Entity>();
                        foreach (var model in rdgM_SB_SDSNBA103000.DataSource)
                        {
                            UC_SB_SDSNBA103000Entity eitity = new UC_SB_SDSNBA103000Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JE) || model.JE == "*" || model.JE == "*")) { eitity.JE = model.JE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA103000", List);
                    }
                    //一次性事项统计及跨年度纳税调整明细表
                    if (Form104000Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This table carries more amount columns than the simple blocks above:
                        // CWFY, GLFY, XSFY and three JWZF columns, each guarded on its own.
                        List<UC_SB_SDSNBA104000Entity> List = new List<UC_SB_SDSNBA104000Entity>();
                        foreach (var model in rdgM_SB_SDSNBA104000.DataSource)
                        {
                            UC_SB_SDSNBA104000Entity eitity = new UC_SB_SDSNBA104000Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.CWFY) || model.CWFY == "*" || model.CWFY == "*")) { eitity.CWFY = model.CWFY; }
                            if (!(string.IsNullOrEmpty(model.GLFY) || model.GLFY == "*" || model.GLFY == "*")) { eitity.GLFY = model.GLFY; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            // The JWZF part moves from the front of the row's name to the end of
                            // the entity's name, for example JWZFCWFY into CWFYJWZF, and the same
                            // happens for GLFY and XSFY on the next two lines.
                            if (!(string.IsNullOrEmpty(model.JWZFCWFY) || model.JWZFCWFY == "*" || model.JWZFCWFY == "*")) { eitity.CWFYJWZF = model.JWZFCWFY; }
                            if (!(string.IsNullOrEmpty(model.JWZFGLFY) || model.JWZFGLFY == "*" || model.JWZFGLFY == "*")) { eitity.GLFYJWZF = model.JWZFGLFY; }
                            if (!(string.IsNullOrEmpty(model.JWZFXSFY) || model.JWZFXSFY == "*" || model.JWZFXSFY == "*")) { eitity.XSFYJWZF = model.JWZFXSFY; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.XSFY) || model.XSFY == "*" || model.XSFY == "*")) { eitity.XSFY = model.XSFY; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA104000", List);
                    }
                    //弥补亏损明细表
                    if (Form105000Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // SSJE, TJJE, TZJE and ZZJE are copied under unchanged names; only the
                        // ID-to-CZWDXH step renames anything in this block.
                        List<UC_SB_SDSNBA105000Entity> List = new List<UC_SB_SDSNBA105000Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105000.DataSource)
                        {
                            UC_SB_SDSNBA105000Entity eitity = new UC_SB_SDSNBA105000Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.SSJE) || model.SSJE == "*" || model.SSJE == "*")) { eitity.SSJE = model.SSJE; }
                            if (!(string.IsNullOrEmpty(model.TJJE) || model.TJJE == "*" || model.TJJE == "*")) { eitity.TJJE = model.TJJE; }
                            if (!(string.IsNullOrEmpty(model.TZJE) || model.TZJE == "*" || model.TZJE == "*")) { eitity.TZJE = model.TZJE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.ZZJE) || model.ZZJE == "*" || model.ZZJE == "*")) { eitity.ZZJE = model.ZZJE; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105000", List);
                    }
                    //免税收入纳税调整情况明细表
                    if (Form105010Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This block carries NSTZJE and SSJE alongside HC and XM, with no
                        // renaming, from rdgM_SB_SDSNBA105010.
                        List<UC_SB_SDSNBA105010Entity> List = new List<UC_SB_SDSNBA105010Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105010.DataSource)
                        {
                            UC_SB_SDSNBA105010Entity eitity = new UC_SB_SDSNBA105010Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.NSTZJE) || model.NSTZJE == "*" || model.NSTZJE == "*")) { eitity.NSTZJE = model.NSTZJE; }
                            if (!(string.IsNullOrEmpty(model.SSJE) || model.SSJE == "*" || model.SSJE == "*")) { eitity.SSJE = model.SSJE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105010", List);
                    }
                    //减免税优惠和特殊性税务处理纳税调整情况表
                    if (Form105020Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This table holds paired BN and LJ columns, SSJEBN with SSJELJ and ZZJEBN
                        // with ZZJELJ, plus HTJE and NSTZJE, all copied under the same names.
                        List<UC_SB_SDSNBA105020Entity> List = new List<UC_SB_SDSNBA105020Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105020.DataSource)
                        {
                            UC_SB_SDSNBA105020Entity eitity = new UC_SB_SDSNBA105020Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (!(string.IsNullOrEmpty(model.HTJE) || model.HTJE == "*" || model.HTJE == "*")) { eitity.HTJE = model.HTJE; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.NSTZJE) || model.NSTZJE == "*" || model.NSTZJE == "*")) { eitity.NSTZJE = model.NSTZJE; }
                            if (!(string.IsNullOrEmpty(model.SSJEBN) || model.SSJEBN == "*" || model.SSJEBN == "*")) { eitity.SSJEBN = model.SSJEBN; }
                            if (!(string.IsNullOrEmpty(model.SSJELJ) || model.SSJELJ == "*" || model.SSJELJ == "*")) { eitity.SSJELJ = model.SSJELJ; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.ZZJEBN) || model.ZZJEBN == "*" || model.ZZJEBN == "*")) { eitity.ZZJEBN = model.ZZJEBN; }
                            if (!(string.IsNullOrEmpty(model.ZZJELJ) || model.ZZJELJ == "*" || model.ZZJELJ == "*")) { eitity.ZZJELJ = model.ZZJELJ; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105020", List);
                    }
                    //固定资产折旧纳税调整明细表
                    if (Form105030Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This block renames most columns while copying rows of
                        // rdgM_SB_SDSNBA105030.
                        List<UC_SB_SDSNBA105030Entity> List = new List<UC_SB_SDSNBA105030Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105030.DataSource)
                        {
                            UC_SB_SDSNBA105030Entity eitity = new UC_SB_SDSNBA105030Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            // Most targets gain a CZSY or CYSY prefix that the row lacks. For
                            // example, CZTZDJSJC goes to CZSYCZTZDJSJC and, further down, SSJE
                            // goes to CYSYSSJE, so the same row property name maps to different
                            // entity columns depending on the table.
                            if (!(string.IsNullOrEmpty(model.CZTZDJSJC) || model.CZTZDJSJC == "*" || model.CZTZDJSJC == "*")) { eitity.CZSYCZTZDJSJC = model.CZTZDJSJC; }
                            if (!(string.IsNullOrEmpty(model.CZTZDZMJZ) || model.CZTZDZMJZ == "*" || model.CZTZDZMJZ == "*")) { eitity.CZSYCZTZDZMJZ = model.CZTZDZMJZ; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            // Here the target differs from the source in more than its prefix,
                            // KJQRDCZSDFSS becoming CZSYKJQRDCZSDHSS, so trace this column by its
                            // exact names on both sides.
                            if (!(string.IsNullOrEmpty(model.KJQRDCZSDFSS) || model.KJQRDCZSDFSS == "*" || model.KJQRDCZSDFSS == "*")) { eitity.CZSYKJQRDCZSDHSS = model.KJQRDCZSDFSS; }
                            if (!(string.IsNullOrEmpty(model.KJQRDCZSR) || model.KJQRDCZSR == "*" || model.KJQRDCZSR == "*")) { eitity.CZSYKJQRDCZSR = model.KJQRDCZSR; }
                            if (!(string.IsNullOrEmpty(model.NSTZJE) || model.NSTZJE == "*" || model.NSTZJE == "*")) { eitity.NSTZJE = model.NSTZJE; }
                            // The two NSTZJE variants split by suffix, NSTZJECYSY into CYSYNSTZJE
                            // and NSTZJECZSY into CZSYNSTZJE, while the plain NSTZJE a line
                            // earlier keeps its name.
                            if (!(string.IsNullOrEmpty(model.NSTZJECYSY) || model.NSTZJECYSY == "*" || model.NSTZJECYSY == "*")) { eitity.CYSYNSTZJE = model.NSTZJECYSY; }
                            if (!(string.IsNullOrEmpty(model.NSTZJECZSY) || model.NSTZJECZSY == "*" || model.NSTZJECZSY == "*")) { eitity.CZSYNSTZJE = model.NSTZJECZSY; }
                            if (!(string.IsNullOrEmpty(model.SSJE) || model.SSJE == "*" || model.SSJE == "*")) { eitity.CYSYSSJE = model.SSJE; }
                            if (!(string.IsNullOrEmpty(model.SSJSDCZSD) || model.SSJSDCZSD == "*" || model.SSJSDCZSD == "*")) { eitity.CZSYSSJSDCZSD = model.SSJSDCZSD; }
                            if (!(string.IsNullOrEmpty(model.SSJSDCZSR) || model.SSJSDCZSR == "*" || model.SSJSDCZSR == "*")) { eitity.CZSYSSJSDCZSR = model.SSJSDCZSR; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.ZZJE) || model.ZZJE == "*" || model.ZZJE == "*")) { eitity.CYSYZZJE = model.ZZJE; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105030", List);
                    }
                    //资产损失税前扣除及纳税调整明细表
                    if (Form105040Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This is the widest of the simple tables. The year columns QDND, QYIND,
                        // QERND, QSANND, QSIND and QWUND are copied one to one with their names
                        // unchanged.
                        List<UC_SB_SDSNBA105040Entity> List = new List<UC_SB_SDSNBA105040Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105040.DataSource)
                        {
                            UC_SB_SDSNBA105040Entity eitity = new UC_SB_SDSNBA105040Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.CZXZJ) || model.CZXZJ == "*" || model.CZXZJ == "*")) { eitity.CZXZJ = model.CZXZJ; }
                            if (!(string.IsNullOrEmpty(model.FYHZCJE) || model.FYHZCJE == "*" || model.FYHZCJE == "*")) { eitity.FYHZCJE = model.FYHZCJE; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JE) || model.JE == "*" || model.JE == "*")) { eitity.JE = model.JE; }
                            if (!(string.IsNullOrEmpty(model.JRBNSYDJE) || model.JRBNSYDJE == "*" || model.JRBNSYDJE == "*")) { eitity.JRBNSYDJE = model.JRBNSYDJE; }
                            if (!(string.IsNullOrEmpty(model.JYJE) || model.JYJE == "*" || model.JYJE == "*")) { eitity.JYJE = model.JYJE; }
                            if (!(string.IsNullOrEmpty(model.QDND) || model.QDND == "*" || model.QDND == "*")) { eitity.QDND = model.QDND; }
                            if (!(string.IsNullOrEmpty(model.QERND) || model.QERND == "*" || model.QERND == "*")) { eitity.QERND = model.QERND; }
                            if (!(string.IsNullOrEmpty(model.QSANND) || model.QSANND == "*" || model.QSANND == "*")) { eitity.QSANND = model.QSANND; }
                            if (!(string.IsNullOrEmpty(model.QSIND) || model.QSIND == "*" || model.QSIND == "*")) { eitity.QSIND = model.QSIND; }
                            if (!(string.IsNullOrEmpty(model.QWUND) || model.QWUND == "*" || model.QWUND == "*")) { eitity.QWUND = model.QWUND; }
                            if (!(string.IsNullOrEmpty(model.QYIND) || model.QYIND == "*" || model.QYIND == "*")) { eitity.QYIND = model.QYIND; }
                            if (!(string.IsNullOrEmpty(model.SJCZJE) || model.SJCZJE == "*" || model.SJCZJE == "*")) { eitity.SJCZJE = model.SJCZJE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            // YJRBNYNSJE on the row is stored as YJRBNYSSRJE; it is the only
                            // renamed column in this block.
                            if (!(string.IsNullOrEmpty(model.YJRBNYNSJE) || model.YJRBNYNSJE == "*" || model.YJRBNYNSJE == "*")) { eitity.YJRBNYSSRJE = model.YJRBNYNSJE; }
                            if (!(string.IsNullOrEmpty(model.ZCJE) || model.ZCJE == "*" || model.ZCJE == "*")) { eitity.ZCJE = model.ZCJE; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105040", List);
                    }
                    //房地产开发企业特定业务计算的纳税调整额明细表
                    if (Form105050Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // Rows of rdgM_SB_SDSNBA105050 are copied with their names kept, except
                        // YQNDZKCE, which becomes YQNDLJJZKCE further down.
                        List<UC_SB_SDSNBA105050Entity> List = new List<UC_SB_SDSNBA105050Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105050.DataSource)
                        {
                            UC_SB_SDSNBA105050Entity eitity = new UC_SB_SDSNBA105050Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.LJJZYHNDKCE) || model.LJJZYHNDKCE == "*" || model.LJJZYHNDKCE == "*")) { eitity.LJJZYHNDKCE = model.LJJZYHNDKCE; }
                            if (!(string.IsNullOrEmpty(model.NSTZJE) || model.NSTZJE == "*" || model.NSTZJE == "*")) { eitity.NSTZJE = model.NSTZJE; }
                            if (!(string.IsNullOrEmpty(model.SSGDKCL) || model.SSGDKCL == "*" || model.SSGDKCL == "*")) { eitity.SSGDKCL = model.SSGDKCL; }
                            if (!(string.IsNullOrEmpty(model.SSJE) || model.SSJE == "*" || model.SSJE == "*")) { eitity.SSJE = model.SSJE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.YQNDZKCE) || model.YQNDZKCE == "*" || model.YQNDZKCE == "*")) { eitity.YQNDLJJZKCE = model.YQNDZKCE; }
                            if (!(string.IsNullOrEmpty(model.ZZJE) || model.ZZJE == "*" || model.ZZJE == "*")) { eitity.ZZJE = model.ZZJE; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105050", List);
                    }
                    //发行永续债利息支出纳税调整明细表
                    if (Form105060Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This is a plain HC, JE and XM copy from rdgM_SB_SDSNBA105060.
                        List<UC_SB_SDSNBA105060Entity> List = new List<UC_SB_SDSNBA105060Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105060.DataSource)
                        {
                            UC_SB_SDSNBA105060Entity eitity = new UC_SB_SDSNBA105060Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JE) || model.JE == "*" || model.JE == "*")) { eitity.JE = model.JE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105060", List);
                    }
                    //固定资产加速折旧（扣除）优惠明细表
                    if (Form105070Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // The block reads rdgM_SB_SDSNBA105070, and most amount columns gain a
                        // GYXJZ or FGYXJZ part on the entity.
                        List<UC_SB_SDSNBA105070Entity> List = new List<UC_SB_SDSNBA105070Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105070.DataSource)
                        {
                            UC_SB_SDSNBA105070Entity eitity = new UC_SB_SDSNBA105070Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            // ASSGDDKCXE goes to GYXJZASSGDJSDKCXE, and further down SSJE goes to
                            // GYXJZSSJE, ZZJEFGYXJZ to FGYXJZZZJE and ZZJEGYXJZ to GYXJZZZJE. The
                            // same row-to-entity renames are repeated in the next block.
                            if (!(string.IsNullOrEmpty(model.ASSGDDKCXE) || model.ASSGDDKCXE == "*" || model.ASSGDDKCXE == "*")) { eitity.GYXJZASSGDJSDKCXE = model.ASSGDDKCXE; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.NSTZJE) || model.NSTZJE == "*" || model.NSTZJE == "*")) { eitity.NSTZJE = model.NSTZJE; }
                            if (!(string.IsNullOrEmpty(model.NSTZJEGYXJZ) || model.NSTZJEGYXJZ == "*" || model.NSTZJEGYXJZ == "*")) { eitity.GYXJZNSTZJE = model.NSTZJEGYXJZ; }
                            if (!(string.IsNullOrEmpty(model.SSJE) || model.SSJE == "*" || model.SSJE == "*")) { eitity.GYXJZSSJE = model.SSJE; }
                            if (!(string.IsNullOrEmpty(model.SZDWMC) || model.SZDWMC == "*" || model.SZDWMC == "*")) { eitity.SZDWMC = model.SZDWMC; }
                            if (!(string.IsNullOrEmpty(model.ZZJEFGYXJZ) || model.ZZJEFGYXJZ == "*" || model.ZZJEFGYXJZ == "*")) { eitity.FGYXJZZZJE = model.ZZJEFGYXJZ; }
                            if (!(string.IsNullOrEmpty(model.ZZJEGYXJZ) || model.ZZJEGYXJZ == "*" || model.ZZJEGYXJZ == "*")) { eitity.GYXJZZZJE = model.ZZJEGYXJZ; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105070", List);
                    }
                    //输配电企业固定资产加速折旧（扣除）优惠明细表
                    if (Form105070Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // The same Form105070Tab gates this block, so the main table above and
                        // this MX list from Form105070Grid are either both present in the result
                        // or both absent. The column mapping matches the block above line for
                        // line; only the grid, entity type and key differ.
                        List<UC_SB_SDSNBA105070MXEntity> List = new List<UC_SB_SDSNBA105070MXEntity>();
                        foreach (var model in Form105070Grid.DataSource)
                        {
                            UC_SB_SDSNBA105070MXEntity eitity = new UC_SB_SDSNBA105070MXEntity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.ASSGDDKCXE) || model.ASSGDDKCXE == "*" || model.ASSGDDKCXE == "*")) { eitity.GYXJZASSGDJSDKCXE = model.ASSGDDKCXE; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.NSTZJE) || model.NSTZJE == "*" || model.NSTZJE == "*")) { eitity.NSTZJE = model.NSTZJE; }
                            if (!(string.IsNullOrEmpty(model.NSTZJEGYXJZ) || model.NSTZJEGYXJZ == "*" || model.NSTZJEGYXJZ == "*")) { eitity.GYXJZNSTZJE = model.NSTZJEGYXJZ; }
                            if (!(string.IsNullOrEmpty(model.SSJE) || model.SSJE == "*" || model.SSJE == "*")) { eitity.GYXJZSSJE = model.SSJE; }
                            if (!(string.IsNullOrEmpty(model.SZDWMC) || model.SZDWMC == "*" || model.SZDWMC == "*")) { eitity.SZDWMC = model.SZDWMC; }
                            if (!(string.IsNullOrEmpty(model.ZZJEFGYXJZ) || model.ZZJEFGYXJZ == "*" || model.ZZJEFGYXJZ == "*")) { eitity.FGYXJZZZJE = model.ZZJEFGYXJZ; }
                            if (!(string.IsNullOrEmpty(model.ZZJEGYXJZ) || model.ZZJEGYXJZ == "*" || model.ZZJEGYXJZ == "*")) { eitity.GYXJZZZJE = model.ZZJEGYXJZ; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        // The key carries the MX suffix, which keeps it distinct from
                        // "M_SB_SDSNBA105070" added just before under the same tab test.
                        result.Add("M_SB_SDSNBA105070MX", List);
                    }

                    if (Form105080Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        //广告费和业务宣传费异地支出税前扣除工作底稿
                        List<UC_SB_SDSNBA105080Entity> SSF = new List<UC_SB_SDSNBA105080Entity>();
                        // Rows of Form105080Grid are copied into UC_SB_SDSNBA105080Entity, with
                        // almost every column renamed on the way.
                        foreach (var model in Form105080Grid.DataSource)
                        {
                            UC_SB_SDSNBA105080Entity eitity = new UC_SB_SDSNBA105080Entity();

                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            // Amounts move to differently named targets. For example, BNJSZJE goes
                            // to SSJEBNJSSJE, and below, JE goes to NSTZJE and ZJTXE to
                            // SSJEBNZJTXE, so the row name JE that feeds JE in other tables feeds
                            // NSTZJE here.
                            if (!(string.IsNullOrEmpty(model.BNJSZJE) || model.BNJSZJE == "*" || model.BNJSZJE == "*")) { eitity.SSJEBNJSSJE = model.BNJSZJE; }
                            if (!(string.IsNullOrEmpty(model.BNZJTXE) || model.BNZJTXE == "*" || model.BNZJTXE == "*")) { eitity.ZZJEBNSJTXE = model.BNZJTXE; }
                            if (!(string.IsNullOrEmpty(model.GDZCJSZJE) || model.GDZCJSZJE == "*" || model.GDZCJSZJE == "*")) { eitity.SSJEGDZCJSSJE = model.GDZCJSZJE; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JE) || model.JE == "*" || model.JE == "*")) { eitity.NSTZJE = model.JE; }
                            if (!(string.IsNullOrEmpty(model.LJZJTXESSJE) || model.LJZJTXESSJE == "*" || model.LJZJTXESSJE == "*")) { eitity.SSJELJZJTXE = model.LJZJTXESSJE; }
                            if (!(string.IsNullOrEmpty(model.LJZJTXEZZJE) || model.LJZJTXEZZJE == "*" || model.LJZJTXEZZJE == "*")) { eitity.ZZJELJSJTXE = model.LJZJTXEZZJE; }
                            // TZYY is copied as free text under the same guard as the amounts, so
                            // it too is skipped when it is "" or "*".
                            if (!(string.IsNullOrEmpty(model.TZYY) || model.TZYY == "*" || model.TZYY == "*")) { eitity.TZYY = model.TZYY; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.ZCJSJC) || model.ZCJSJC == "*" || model.ZCJSJC == "*")) { eitity.SSJEZCJSJC = model.ZCJSJC; }
                            if (!(string.IsNullOrEmpty(model.ZCZZJE) || model.ZCZZJE == "*" || model.ZCZZJE == "*")) { eitity.ZZJEZCZZJE = model.ZCZZJE; }
                            if (!(string.IsNullOrEmpty(model.ZJTXE) || model.ZJTXE == "*" || model.ZJTXE == "*")) { eitity.SSJEBNZJTXE = model.ZJTXE; }


                            eitity.BES = model.BES;
                            SSF.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105080", SSF);
                    }

                    if (Form105081Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        //亏损税额抵补工作底稿
                        List<UC_SB_2016SDSNBA105081Entity> LBC = new List<UC_SB_2016SDSNBA105081Entity>();
                        // This block differs from the others in two ways. The entity type and key
                        // carry a 2016 infix, and the guards below compare against "*" only once.
                        foreach (var model in Form105081Grid.DataSource)
                        {
                            UC_SB_2016SDSNBA105081Entity eitity = new UC_SB_2016SDSNBA105081Entity();

                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            // CZWDXH is assigned from ID without the null test used elsewhere, so
                            // a null ID is passed straight through to the entity.
                            eitity.CZWDXH = model.ID;
                            // XH, XM and XM1 are copied before the amount columns. Each is still
                            // dropped when it is "" or "*", so a row can keep its amounts while
                            // its label is left unset.
                            if (!(string.IsNullOrEmpty(model.XH) || model.XH == "*")) { eitity.XH = model.XH; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.XM1) || model.XM1 == "*")) { eitity.XM1 = model.XM1; }
                            // The remaining columns come in pairs of a value column and its
                            // matching KCE column, for example FWJZWYZ with FWJZWSSZJKCE, and each
                            // half is guarded independently.
                            if (!(string.IsNullOrEmpty(model.FWJZWYZ) || model.FWJZWYZ == "*")) { eitity.FWJZWYZ = model.FWJZWYZ; }
                            if (!(string.IsNullOrEmpty(model.FWJZWSSZJKCE) || model.FWJZWSSZJKCE == "*")) { eitity.FWJZWSSZJKCE = model.FWJZWSSZJKCE; }
                            if (!(string.IsNullOrEmpty(model.FJHCLCJXHQTSCSBYZ) || model.FJHCLCJXHQTSCSBYZ == "*")) { eitity.FJHCLCJXHQTSCSBYZ = model.FJHCLCJXHQTSCSBYZ; }
                            if (!(string.IsNullOrEmpty(model.FJHCLCJXHQTSCSBSSZJKCE) || model.FJHCLCJXHQTSCSBSSZJKCE == "*")) { eitity.FJHCLCJXHQTSCSBSSZJKCE = model.FJHCLCJXHQTSCSBSSZJKCE; }
                            if (!(string.IsNullOrEmpty(model.YSCJYHDXGDQJGJJJYZ) || model.YSCJYHDXGDQJGJJJYZ == "*")) { eitity.YSCJYHDXGDQJGJJJYZ = model.YSCJYHDXGDQJGJJJYZ; }
                            if (!(string.IsNullOrEmpty(model.YSCJYHDXGDQJGJJJSSZJKCE) || model.YSCJYHDXGDQJGJJJSSZJKCE == "*")) { eitity.YSCJYHDXGDQJGJJJSSZJKCE = model.YSCJYHDXGDQJGJJJSSZJKCE; }
                            if (!(string.IsNullOrEmpty(model.FJHCLCYWDYSGJYZ) || model.FJHCLCYWDYSGJYZ == "*")) { eitity.FJHCLCYWDYSGJYZ = model.FJHCLCYWDYSGJYZ; }
                            if (!(string.IsNullOrEmpty(model.FJHCLCYWDYSGJSSZJKCE) || model.FJHCLCYWDYSGJSSZJKCE == "*")) { eitity.FJHCLCYWDYSGJSSZJKCE = model.FJHCLCYWDYSGJSSZJKCE; }
                            if (!(string.IsNullOrEmpty(model.DZSBYZ) || model.DZSBYZ == "*")) { eitity.DZSBYZ = model.DZSBYZ; }
                            if (!(string.IsNullOrEmpty(model.DZSBSSZJKCE) || model.DZSBSSZJKCE == "*")) { eitity.DZSBSSZJKCE = model.DZSBSSZJKCE; }
                            if (!(string.IsNullOrEmpty(model.QTYZ) || model.QTYZ == "*")) { eitity.QTYZ = model.QTYZ; }
                            if (!(string.IsNullOrEmpty(model.QTSSZJKCE) || model.QTSSZJKCE == "*")) { eitity.QTSSZJKCE = model.QTSSZJKCE; }
                            // The SSZJKCEHJ columns are copied as given from the grid; no totals
                            // are computed here, so any sum must already be present in the row.
                            if (!(string.IsNullOrEmpty(model.SSZJKCEHJYZ) || model.SSZJKCEHJYZ == "*")) { eitity.SSZJKCEHJYZ = model.SSZJKCEHJYZ; }
                            if (!(string.IsNullOrEmpty(model.SSZJKCEHJKJZJE) || model.SSZJKCEHJKJZJE == "*")) { eitity.SSZJKCEHJKJZJE = model.SSZJKCEHJKJZJE; }
                            if (!(string.IsNullOrEmpty(model.SSZJKCEHJZCZJE) || model.SSZJKCEHJZCZJE == "*")) { eitity.SSZJKCEHJZCZJE = model.SSZJKCEHJZCZJE; }
                            if (!(string.IsNullOrEmpty(model.SSZJKCEHJSSZJE) || model.SSZJKCEHJSSZJE == "*")) { eitity.SSZJKCEHJSSZJE = model.SSZJKCEHJSSZJE; }
                            if (!(string.IsNullOrEmpty(model.SSZJKCEHJNSJSE) || model.SSZJKCEHJNSJSE == "*")) { eitity.SSZJKCEHJNSJSE = model.SSZJKCEHJNSJSE; }
                            if (!(string.IsNullOrEmpty(model.SSZJKCEHJJSZJYHTJE) || model.SSZJKCEHJJSZJYHTJE == "*")) { eitity.SSZJKCEHJJSZJYHTJE = model.SSZJKCEHJJSZJYHTJE; }

                            eitity.BES = model.BES;
                            LBC.Add(eitity);
                        }
                        result.Add("M_SB_2016SDSNBA105081", LBC);
                    }
                    //职工住房补贴、补助纳税调整情况明细表
                    if (Form105090Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This is an HC, NSTZJE, SSJE, XM and ZZJE copy from rdgM_SB_SDSNBA105090,
                        // with no renaming.
                        List<UC_SB_SDSNBA105090Entity> List = new List<UC_SB_SDSNBA105090Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105090.DataSource)
                        {
                            UC_SB_SDSNBA105090Entity eitity = new UC_SB_SDSNBA105090Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.NSTZJE) || model.NSTZJE == "*" || model.NSTZJE == "*")) { eitity.NSTZJE = model.NSTZJE; }
                            if (!(string.IsNullOrEmpty(model.SSJE) || model.SSJE == "*" || model.SSJE == "*")) { eitity.SSJE = model.SSJE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.ZZJE) || model.ZZJE == "*" || model.ZZJE == "*")) { eitity.ZZJE = model.ZZJE; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105090", List);
                    }
                    //住房公积金中单位缴存的住房公积金税前扣除明细表
                    if (Form105091Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // Form105091Tab gates five consecutive blocks, MX1 through MX5. Each reads
                        // its own rdgM_SB_SDSNBA105091MXn grid into its own entity type and key,
                        // with an identical column set: CZSR, HC, JSJC, NSTZJE, PCSR, SSJE, XM and
                        // ZZJE.
                        List<UC_SB_SDSNBA105091MX1Entity> List = new List<UC_SB_SDSNBA105091MX1Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105091MX1.DataSource)
                        {
                            UC_SB_SDSNBA105091MX1Entity eitity = new UC_SB_SDSNBA105091MX1Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.CZSR) || model.CZSR == "*" || model.CZSR == "*")) { eitity.CZSR = model.CZSR; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JSJC) || model.JSJC == "*" || model.JSJC == "*")) { eitity.JSJC = model.JSJC; }
                            if (!(string.IsNullOrEmpty(model.NSTZJE) || model.NSTZJE == "*" || model.NSTZJE == "*")) { eitity.NSTZJE = model.NSTZJE; }
                            if (!(string.IsNullOrEmpty(model.PCSR) || model.PCSR == "*" || model.PCSR == "*")) { eitity.PCSR = model.PCSR; }
                            if (!(string.IsNullOrEmpty(model.SSJE) || model.SSJE == "*" || model.SSJE == "*")) { eitity.SSJE = model.SSJE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.ZZJE) || model.ZZJE == "*" || model.ZZJE == "*")) { eitity.ZZJE = model.ZZJE; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        // This is the first of the five keys added when the 105091 tab is visible.
                        result.Add("M_SB_SDSNBA105091MX1", List);
                    }
                    if (Form105091Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This is the second 105091 list. It uses the same columns and guards as
                        // MX1, read from rdgM_SB_SDSNBA105091MX2.
                        List<UC_SB_SDSNBA105091MX2Entity> List = new List<UC_SB_SDSNBA105091MX2Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105091MX2.DataSource)
                        {
                            UC_SB_SDSNBA105091MX2Entity eitity = new UC_SB_SDSNBA105091MX2Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.CZSR) || model.CZSR == "*" || model.CZSR == "*")) { eitity.CZSR = model.CZSR; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JSJC) || model.JSJC == "*" || model.JSJC == "*")) { eitity.JSJC = model.JSJC; }
                            if (!(string.IsNullOrEmpty(model.NSTZJE) || model.NSTZJE == "*" || model.NSTZJE == "*")) { eitity.NSTZJE = model.NSTZJE; }
                            if (!(string.IsNullOrEmpty(model.PCSR) || model.PCSR == "*" || model.PCSR == "*")) { eitity.PCSR = model.PCSR; }
                            if (!(string.IsNullOrEmpty(model.SSJE) || model.SSJE == "*" || model.SSJE == "*")) { eitity.SSJE = model.SSJE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.ZZJE) || model.ZZJE == "*" || model.ZZJE == "*")) { eitity.ZZJE = model.ZZJE; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105091MX2", List);
                    }
                    if (Form105091Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This is the third 105091 list, from rdgM_SB_SDSNBA105091MX3. A column
                        // added to one of the five lists would need adding to the others to keep
                        // them aligned.
                        List<UC_SB_SDSNBA105091MX3Entity> List = new List<UC_SB_SDSNBA105091MX3Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105091MX3.DataSource)
                        {
                            UC_SB_SDSNBA105091MX3Entity eitity = new UC_SB_SDSNBA105091MX3Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.CZSR) || model.CZSR == "*" || model.CZSR == "*")) { eitity.CZSR = model.CZSR; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JSJC) || model.JSJC == "*" || model.JSJC == "*")) { eitity.JSJC = model.JSJC; }
                            if (!(string.IsNullOrEmpty(model.NSTZJE) || model.NSTZJE == "*" || model.NSTZJE == "*")) { eitity.NSTZJE = model.NSTZJE; }
                            if (!(string.IsNullOrEmpty(model.PCSR) || model.PCSR == "*" || model.PCSR == "*")) { eitity.PCSR = model.PCSR; }
                            if (!(string.IsNullOrEmpty(model.SSJE) || model.SSJE == "*" || model.SSJE == "*")) { eitity.SSJE = model.SSJE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.ZZJE) || model.ZZJE == "*" || model.ZZJE == "*")) { eitity.ZZJE = model.ZZJE; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105091MX3", List);
                    }
                    if (Form105091Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This is the fourth 105091 list, from rdgM_SB_SDSNBA105091MX4, with the
                        // same mapping.
                        List<UC_SB_SDSNBA105091MX4Entity> List = new List<UC_SB_SDSNBA105091MX4Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105091MX4.DataSource)
                        {
                            UC_SB_SDSNBA105091MX4Entity eitity = new UC_SB_SDSNBA105091MX4Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.CZSR) || model.CZSR == "*" || model.CZSR == "*")) { eitity.CZSR = model.CZSR; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JSJC) || model.JSJC == "*" || model.JSJC == "*")) { eitity.JSJC = model.JSJC; }
                            if (!(string.IsNullOrEmpty(model.NSTZJE) || model.NSTZJE == "*" || model.NSTZJE == "*")) { eitity.NSTZJE = model.NSTZJE; }
                            if (!(string.IsNullOrEmpty(model.PCSR) || model.PCSR == "*" || model.PCSR == "*")) { eitity.PCSR = model.PCSR; }
                            if (!(string.IsNullOrEmpty(model.SSJE) || model.SSJE == "*" || model.SSJE == "*")) { eitity.SSJE = model.SSJE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.ZZJE) || model.ZZJE == "*" || model.ZZJE == "*")) { eitity.ZZJE = model.ZZJE; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105091MX4", List);
                    }
                    if (Form105091Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This is the fifth and last 105091 list, from rdgM_SB_SDSNBA105091MX5.
                        // After it the result holds all five MX keys for this tab.
                        List<UC_SB_SDSNBA105091MX5Entity> List = new List<UC_SB_SDSNBA105091MX5Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105091MX5.DataSource)
                        {
                            UC_SB_SDSNBA105091MX5Entity eitity = new UC_SB_SDSNBA105091MX5Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.CZSR) || model.CZSR == "*" || model.CZSR == "*")) { eitity.CZSR = model.CZSR; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JSJC) || model.JSJC == "*" || model.JSJC == "*")) { eitity.JSJC = model.JSJC; }
                            if (!(string.IsNullOrEmpty(model.NSTZJE) || model.NSTZJE == "*" || model.NSTZJE == "*")) { eitity.NSTZJE = model.NSTZJE; }
                            if (!(string.IsNullOrEmpty(model.PCSR) || model.PCSR == "*" || model.PCSR == "*")) { eitity.PCSR = model.PCSR; }
                            if (!(string.IsNullOrEmpty(model.SSJE) || model.SSJE == "*" || model.SSJE == "*")) { eitity.SSJE = model.SSJE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.ZZJE) || model.ZZJE == "*" || model.ZZJE == "*")) { eitity.ZZJE = model.ZZJE; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105091MX5", List);
                    }
                    //以前年度结转可抵扣亏损明细表
                    if (Form105100Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        List<UC_SB_SDSNBA105100Entity> List = new List<UC_SB_SDSNBA105100Entity>();
                        // This table reads secondReportGrid rather than an rdgM_ grid.
                        foreach (var model in secondReportGrid.DataSource)
                        {
                            UC_SB_SDSNBA105100Entity eitity = new UC_SB_SDSNBA105100Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.NSTZJE) || model.NSTZJE == "*" || model.NSTZJE == "*")) { eitity.NSTZJE = model.NSTZJE; }
                            // The TSXSWCL and YBXSWCL suffixes on the row become prefixes on the
                            // entity. For example, SSJETSXSWCL goes to TSXSWCLSSJE and ZZJEYBXSWCL
                            // to YBXSWCLZZJE.
                            if (!(string.IsNullOrEmpty(model.NSTZJETSXSWCL) || model.NSTZJETSXSWCL == "*" || model.NSTZJETSXSWCL == "*")) { eitity.TSXSWCLSTZJE = model.NSTZJETSXSWCL; }
                            if (!(string.IsNullOrEmpty(model.NSTZJEYBXSWCL) || model.NSTZJEYBXSWCL == "*" || model.NSTZJEYBXSWCL == "*")) { eitity.YBXSWCLNSTZJE = model.NSTZJEYBXSWCL; }
                            if (!(string.IsNullOrEmpty(model.SSJETSXSWCL) || model.SSJETSXSWCL == "*" || model.SSJETSXSWCL == "*")) { eitity.TSXSWCLSSJE = model.SSJETSXSWCL; }
                            if (!(string.IsNullOrEmpty(model.SSJEYBXSWCL) || model.SSJEYBXSWCL == "*" || model.SSJEYBXSWCL == "*")) { eitity.YBXSWCLSSJE = model.SSJEYBXSWCL; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.ZZJETSXSWCL) || model.ZZJETSXSWCL == "*" || model.ZZJETSXSWCL == "*")) { eitity.TSXSWCLZZJE = model.ZZJETSXSWCL; }
                            if (!(string.IsNullOrEmpty(model.ZZJEYBXSWCL) || model.ZZJEYBXSWCL == "*" || model.ZZJEYBXSWCL == "*")) { eitity.YBXSWCLZZJE = model.ZZJEYBXSWCL; }

                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105100", List);
                    }
                    //投资抵免优惠明细表
                    if (Form105110Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This is a plain HC, JE and XM copy from rdgM_SB_SDSNBA105110.
                        List<UC_SB_SDSNBA105110Entity> List = new List<UC_SB_SDSNBA105110Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105110.DataSource)
                        {
                            UC_SB_SDSNBA105110Entity eitity = new UC_SB_SDSNBA105110Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JE) || model.JE == "*" || model.JE == "*")) { eitity.JE = model.JE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105110", List);
                    }
                    //所得税减免优惠明细表
                    if (Form105120Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // NSTZJE, SSJE and ZZJE are copied with their names kept, from
                        // rdgM_SB_SDSNBA105120.
                        List<UC_SB_SDSNBA105120Entity> List = new List<UC_SB_SDSNBA105120Entity>();
                        foreach (var model in rdgM_SB_SDSNBA105120.DataSource)
                        {
                            UC_SB_SDSNBA105120Entity eitity = new UC_SB_SDSNBA105120Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.NSTZJE) || model.NSTZJE == "*" || model.NSTZJE == "*")) { eitity.NSTZJE = model.NSTZJE; }
                            if (!(string.IsNullOrEmpty(model.SSJE) || model.SSJE == "*" || model.SSJE == "*")) { eitity.SSJE = model.SSJE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.ZZJE) || model.ZZJE == "*" || model.ZZJE == "*")) { eitity.ZZJE = model.ZZJE; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA105120", List);
                    }
                    //境外所得税收抵免明细表
                    if (Form106000Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // Rows of rdgM_SB_SDSNBA106000 carry per-year columns alongside the HJ and
                        // ND fields.
                        List<UC_SB_SDSNBA106000Entity> List = new List<UC_SB_SDSNBA106000Entity>();
                        foreach (var model in rdgM_SB_SDSNBA106000.DataSource)
                        {
                            UC_SB_SDSNBA106000Entity eitity = new UC_SB_SDSNBA106000Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            // BNSJMBDYQNDKSE is stored as BNDSJMBDYQNDKSE. Further down, QSANND is
                            // stored as QSANDU, while the other year columns QERND, QSIND and
                            // QYIND keep their names.
                            if (!(string.IsNullOrEmpty(model.BNSJMBDYQNDKSE) || model.BNSJMBDYQNDKSE == "*" || model.BNSJMBDYQNDKSE == "*")) { eitity.BNDSJMBDYQNDKSE = model.BNSJMBDYQNDKSE; }
                            if (!(string.IsNullOrEmpty(model.DNKMBDKSE) || model.DNKMBDKSE == "*" || model.DNKMBDKSE == "*")) { eitity.DNKMBDKSE = model.DNKMBDKSE; }
                            if (!(string.IsNullOrEmpty(model.HBFLZRKMBDKSE) || model.HBFLZRKMBDKSE == "*" || model.HBFLZRKMBDKSE == "*")) { eitity.HBFLZRKMBDKSE = model.HBFLZRKMBDKSE; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (!(string.IsNullOrEmpty(model.HJ) || model.HJ == "*" || model.HJ == "*")) { eitity.HJ = model.HJ; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.KJZYHNDMBDKSE) || model.KJZYHNDMBDKSE == "*" || model.KJZYHNDMBDKSE == "*")) { eitity.KJZYHNDMBDKSE = model.KJZYHNDMBDKSE; }
                            if (!(string.IsNullOrEmpty(model.ND) || model.ND == "*" || model.ND == "*")) { eitity.ND = model.ND; }
                            if (!(string.IsNullOrEmpty(model.NSTZHSD) || model.NSTZHSD == "*" || model.NSTZHSD == "*")) { eitity.NSTZHSD = model.NSTZHSD; }
                            if (!(string.IsNullOrEmpty(model.QERND) || model.QERND == "*" || model.QERND == "*")) { eitity.QERND = model.QERND; }
                            if (!(string.IsNullOrEmpty(model.QSANND) || model.QSANND == "*" || model.QSANND == "*")) { eitity.QSANDU = model.QSANND; }
                            if (!(string.IsNullOrEmpty(model.QSIND) || model.QSIND == "*" || model.QSIND == "*")) { eitity.QSIND = model.QSIND; }
                            if (!(string.IsNullOrEmpty(model.QYIND) || model.QYIND == "*" || model.QYIND == "*")) { eitity.QYIND = model.QYIND; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA106000", List);
                    }
                    //黄金交易收入纳税调整明细表
                    if (Form107010Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This is a plain HC, JE and XM copy from rdgM_SB_SDSNBA107010.
                        List<UC_SB_SDSNBA107010Entity> List = new List<UC_SB_SDSNBA107010Entity>();
                        foreach (var model in rdgM_SB_SDSNBA107010.DataSource)
                        {
                            UC_SB_SDSNBA107010Entity eitity = new UC_SB_SDSNBA107010Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JE) || model.JE == "*" || model.JE == "*")) { eitity.JE = model.JE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA107010", List);
                    }
                    //资源综合利用产品及劳务优惠（目录一）
                    if (Form107011Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This block renames heavily, so each line must be read for its own source
                        // and target names.
                        List<UC_SB_SDSNBA107011Entity> List = new List<UC_SB_SDSNBA107011Entity>();
                        foreach (var model in rdgM_SB_SDSNBA107011.DataSource)
                        {
                            UC_SB_SDSNBA107011Entity eitity = new UC_SB_SDSNBA107011Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.BQSQYLJWFPLRHLJYYYXYBF) || model.BQSQYLJWFPLRHLJYYYXYBF == "*" || model.BQSQYLJWFPLRHLJYYYXYBF == "*")) { eitity.BQSQYLJWFPLRHLJYYGJJYXYBF = model.BQSQYLJWFPLRHLJYYYXYBF; }
                            // Several targets end in TB where the row uses a different ending. For
                            // example, BTZDQY goes to BTZQYTB and, further down, TZXZValue goes to
                            // TZXZTB, so the stored TZXZ comes from the Value property of the row.
                            if (!(string.IsNullOrEmpty(model.BTZDQY) || model.BTZDQY == "*" || model.BTZDQY == "*")) { eitity.BTZQYTB = model.BTZDQY; }
                            if (!(string.IsNullOrEmpty(model.BTZQYZCLRFPFZGJDSJ) || model.BTZQYZCLRFPFZGJDSJ == "*" || model.BTZQYZCLRFPFZGJDSJ == "*")) { eitity.BTZQYZCLRFPHZGJDSJ = model.BTZQYZCLRFPFZGJDSJ; }
                            if (!(string.IsNullOrEmpty(model.CBTZDQYCHHJSZC) || model.CBTZDQYCHHJSZC == "*" || model.CBTZDQYCHHJSZC == "*")) { eitity.CBTZQYCHHJSTZQDDZC = model.CBTZDQYCHHJSZC; }
                            if (!(string.IsNullOrEmpty(model.CHFJSTZXYBTZQYLJWFPLRHLJYYGJ) || model.CHFJSTZXYBTZQYLJWFPLRHLJYYGJ == "*" || model.CHFJSTZXYBTZQYLJWFPLRHLJYYGJ == "*")) { eitity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ = model.CHFJSTZXYBTZQYLJWFPLRHLJYYGJ; }
                            if (!(string.IsNullOrEmpty(model.FDDBQZDQYQSSYZC) || model.FDDBQZDQYQSSYZC == "*" || model.FDDBQZDQYQSSYZC == "*")) { eitity.FDDBTZQYQSSYZC = model.FDDBQZDQYQSSYZC; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (!(string.IsNullOrEmpty(model.HJ) || model.HJ == "*" || model.HJ == "*")) { eitity.HJ = model.HJ; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JSTZBL) || model.JSTZBL == "*" || model.JSTZBL == "*")) { eitity.JSTZBL = model.JSTZBL; }
                            if (!(string.IsNullOrEmpty(model.QDZCZCGSHCSTZCBBF) || model.QDZCZCGSHCSTZCBBF == "*" || model.QDZCZCGSHCSTZCBBF == "*")) { eitity.QDZCZCGHSCSTZCBBF = model.QDZCZCGSHCSTZCBBF; }
                            // SHCSTZCB is stored in SHCSTZBL as text, with no conversion between
                            // the two columns.
                            if (!(string.IsNullOrEmpty(model.SHCSTZCB) || model.SHCSTZCB == "*" || model.SHCSTZCB == "*")) { eitity.SHCSTZBL = model.SHCSTZCB; }
                            if (!(string.IsNullOrEmpty(model.TZBL) || model.TZBL == "*" || model.TZBL == "*")) { eitity.TZBL = model.TZBL; }
                            if (!(string.IsNullOrEmpty(model.TZCB) || model.TZCB == "*" || model.TZCB == "*")) { eitity.TZCB = model.TZCB; }
                            if (!(string.IsNullOrEmpty(model.TZXZValue) || model.TZXZValue == "*" || model.TZXZValue == "*")) { eitity.TZXZTB = model.TZXZValue; }
                            if (!(string.IsNullOrEmpty(model.YJDGSBGSDGXHLDQYXTZSYJE) || model.YJDGSBGSDGXHLDQYXTZSYJE == "*" || model.YJDGSBGSDGXHLDQYXTZSYJE == "*")) { eitity.YJDGSYBGSDLXHLDQYXZTZSYJE = model.YJDGSBGSDGXHLDQYXTZSYJE; }
                            // The two YQRDGXSD columns move that part to the end of the target
                            // name, for example YQRDGXSDBTZQYQSJE into BTZQYQSQRJEYQRDGXSD.
                            if (!(string.IsNullOrEmpty(model.YQRDGXSDBTZQYQSJE) || model.YQRDGXSDBTZQYQSJE == "*" || model.YQRDGXSDBTZQYQSJE == "*")) { eitity.BTZQYQSQRJEYQRDGXSD = model.YQRDGXSDBTZQYQSJE; }
                            if (!(string.IsNullOrEmpty(model.YQRDGXSDCHFJSTZJE) || model.YQRDGXSDCHFJSTZJE == "*" || model.YQRDGXSDCHFJSTZJE == "*")) { eitity.CHHJSTZQRJEYQRDGXSD = model.YQRDGXSDCHFJSTZJE; }

                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA107011", List);
                    }
                    //资源综合利用产品及劳务优惠（目录二）
                    if (Form107012Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // Rows of rdgM_SB_SDSNBA107012 are copied with most ZHLY parts of the row
                        // names appearing as ZGLY on the entity.
                        List<UC_SB_SDSNBA107012Entity> List = new List<UC_SB_SDSNBA107012Entity>();
                        foreach (var model in rdgM_SB_SDSNBA107012.DataSource)
                        {
                            UC_SB_SDSNBA107012Entity eitity = new UC_SB_SDSNBA107012Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.FHTJDZHLYZYSCCPDSRZE) || model.FHTJDZHLYZYSCCPDSRZE == "*" || model.FHTJDZHLYZYSCCPDSRZE == "*")) { eitity.FGTJDZGLYZYSCCPQDDSRZE = model.FHTJDZHLYZYSCCPDSRZE; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.SCDCPMC) || model.SCDCPMC == "*" || model.SCDCPMC == "*")) { eitity.SCDCPMC = model.SCDCPMC; }
                            // The stored category is taken from SYZYZHLYQYSDSYFMLLBValue, the
                            // Value property of the row, and written to SYZYZGLYQYSDSYHMLLB.
                            if (!(string.IsNullOrEmpty(model.SYZYZHLYQYSDSYFMLLBValue) || model.SYZYZHLYQYSDSYFMLLBValue == "*" || model.SYZYZHLYQYSDSYFMLLBValue == "*")) { eitity.SYZYZGLYQYSDSYHMLLB = model.SYZYZHLYQYSDSYFMLLBValue; }
                            if (!(string.IsNullOrEmpty(model.ZHLYDZY) || model.ZHLYDZY == "*" || model.ZHLYDZY == "*")) { eitity.ZGLYDZY = model.ZHLYDZY; }
                            if (!(string.IsNullOrEmpty(model.ZHLYDZYZSCCPCLDBL) || model.ZHLYDZYZSCCPCLDBL == "*" || model.ZHLYDZYZSCCPCLDBL == "*")) { eitity.ZGLYDZYZSCCPCLDBL = model.ZHLYDZYZSCCPCLDBL; }
                            if (!(string.IsNullOrEmpty(model.ZHLYZYJJSR) || model.ZHLYZYJJSR == "*" || model.ZHLYZYJJSR == "*")) { eitity.ZGLYZYJJSR = model.ZHLYZYJJSR; }
                            if (!(string.IsNullOrEmpty(model.ZYZHLYQYSDSYFMLGDDBZ) || model.ZYZHLYQYSDSYFMLGDDBZ == "*" || model.ZYZHLYQYSDSYFMLGDDBZ == "*")) { eitity.ZYZGLYQYSDSYHMLGDDBZ = model.ZYZHLYQYSDSYFMLGDDBZ; }
                            // The three certificate columns, ZYZHLYSBH, ZYZHLYSQDSJ and
                            // ZYZHLYSYXQ, go to ZYZGLYRDZSBH, ZYZGLYRDZSQDSJ and ZYZGLYRDZSYXJ,
                            // each guarded separately.
                            if (!(string.IsNullOrEmpty(model.ZYZHLYSBH) || model.ZYZHLYSBH == "*" || model.ZYZHLYSBH == "*")) { eitity.ZYZGLYRDZSBH = model.ZYZHLYSBH; }
                            if (!(string.IsNullOrEmpty(model.ZYZHLYSQDSJ) || model.ZYZHLYSQDSJ == "*" || model.ZYZHLYSQDSJ == "*")) { eitity.ZYZGLYRDZSQDSJ = model.ZYZHLYSQDSJ; }
                            if (!(string.IsNullOrEmpty(model.ZYZHLYSYXQ) || model.ZYZHLYSYXQ == "*" || model.ZYZHLYSYXQ == "*")) { eitity.ZYZGLYRDZSYXJ = model.ZYZHLYSYXQ; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA107012", List);
                    }
                    //金融、保险企业涉农贷款和中小企业贷款损失准备金纳税调整明细表
                    if (Form107013Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This is a plain HC, JE and XM copy from rdgM_SB_SDSNBA107013.
                        List<UC_SB_SDSNBA107013Entity> List = new List<UC_SB_SDSNBA107013Entity>();
                        foreach (var model in rdgM_SB_SDSNBA107013.DataSource)
                        {
                            UC_SB_SDSNBA107013Entity eitity = new UC_SB_SDSNBA107013Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JE) || model.JE == "*" || model.JE == "*")) { eitity.JE = model.JE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA107013", List);
                    }
                    //研发费用加计扣除—优惠明细表
                    if (Form107014Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This block reads rdgM_SB_SDSNBA107014, whose many cost columns are
                        // mostly renamed on the entity.
                        List<UC_SB_SDSNBA107014Entity> List = new List<UC_SB_SDSNBA107014Entity>();
                        foreach (var model in rdgM_SB_SDSNBA107014.DataSource)
                        {
                            UC_SB_SDSNBA107014Entity eitity = new UC_SB_SDSNBA107014Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            // Row names containing WXZC map to entity names containing MXZC, and
                            // HJ endings map to GJ. For example, BNXCWXZCDJE goes to BNXCMXZCDJE
                            // and, further down, NDYFFYHJ goes to NDYFFYGJ.
                            if (!(string.IsNullOrEmpty(model.BNXCWXZCDJE) || model.BNXCWXZCDJE == "*" || model.BNXCWXZCDJE == "*")) { eitity.BNXCMXZCDJE = model.BNXCWXZCDJE; }
                            if (!(string.IsNullOrEmpty(model.BNXCWXZCDJJTXE) || model.BNXCWXZCDJJTXE == "*" || model.BNXCWXZCDJJTXE == "*")) { eitity.BNXCMXZCJJTXE = model.BNXCWXZCDJJTXE; }
                            if (!(string.IsNullOrEmpty(model.BNYFFYJJKCSEHJ) || model.BNYFFYJJKCSEHJ == "*" || model.BNYFFYJJKCSEHJ == "*")) { eitity.BNYFFYJJKCEGJ = model.BNYFFYJJKCSEHJ; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JRBNSYDJE) || model.JRBNSYDJE == "*" || model.JRBNSYDJE == "*")) { eitity.JRBNSYDJE = model.JRBNSYDJE; }
                            if (!(string.IsNullOrEmpty(model.JRBNYFYJJKCE) || model.JRBNYFYJJKCE == "*" || model.JRBNYFYJJKCE == "*")) { eitity.JRBNYFFYJJKCE = model.JRBNYFYJJKCE; }
                            if (!(string.IsNullOrEmpty(model.KJJKCDYFFYHJ) || model.KJJKCDYFFYHJ == "*" || model.KJJKCDYFFYHJ == "*")) { eitity.KJJKCDYFFYGJ = model.KJJKCDYFFYHJ; }
                            if (!(string.IsNullOrEmpty(model.KTKFJSDXCSYFXYYZDLCSYF) || model.KTKFJSDXCSYFXYYZDLCSYF == "*" || model.KTKFJSDXCSYFXYYZDLCSYF == "*")) { eitity.KTKFJSDXCSYFXYYZDLCSYF = model.KTKFJSDXCSYFXYYZDLCSYF; }
                            if (!(string.IsNullOrEmpty(model.NDYFFYHJ) || model.NDYFFYHJ == "*" || model.NDYFFYHJ == "*")) { eitity.NDYFFYGJ = model.NDYFFYHJ; }
                            if (!(string.IsNullOrEmpty(model.SJDZHFYFY) || model.SJDZHFYFY == "*" || model.SJDZHFYFY == "*")) { eitity.SJZDZLHFYFY = model.SJDZHFYFY; }
                            if (!(string.IsNullOrEmpty(model.WXZCJJTXE) || model.WXZCJJTXE == "*" || model.WXZCJJTXE == "*")) { eitity.MXZCBNJJTXE = model.WXZCJJTXE; }
                            if (!(string.IsNullOrEmpty(model.YFCGLZPSYSJDFY) || model.YFCGLZPSYSJDFY == "*" || model.YFCGLZPSYSJDFY == "*")) { eitity.YFCGLZPSYSJDFY = model.YFCGLZPSYSJDFY; }
                            if (!(string.IsNullOrEmpty(model.YFHDZJXHDCLRLHDLFY) || model.YFHDZJXHDCLRLHDLFY == "*" || model.YFHDZJXHDCLRLHDLFY == "*")) { eitity.YFHDZJXHDCLRLHDLFY = model.YFHDZJXHDCLRLHDLFY; }
                            // YFXM is copied as text under the same guard as the amounts, so a row
                            // with no YFXM still keeps its amounts.
                            if (!(string.IsNullOrEmpty(model.YFXM) || model.YFXM == "*" || model.YFXM == "*")) { eitity.YFXM = model.YFXM; }
                            if (!(string.IsNullOrEmpty(model.YQNDXCWXZCDJJTXE) || model.YQNDXCWXZCDJJTXE == "*" || model.YQNDXCWXZCDJJTXE == "*")) { eitity.YQNDXCMXZCBNJJTXE = model.YQNDXCWXZCDJJTXE; }
                            if (!(string.IsNullOrEmpty(model.ZJCPDYGFYYPYJJYBCSGZF) || model.ZJCPDYGFYYPYJJYBCSGZF == "*" || model.ZJCPDYGFYYPYJJYBCSGZF == "*")) { eitity.ZJSYHCPSZDYGFYYPYJJYBCSSDGZF = model.ZJCPDYGFYYPYJJYBCSGZF; }
                            if (!(string.IsNullOrEmpty(model.ZJCSDBQYZZRYFY) || model.ZJCSDBQYZZRYFY == "*" || model.ZJCSDBQYZZRYFY == "*")) { eitity.ZJCSYFHDDBQYZZRYFY = model.ZJCSDBQYZZRYFY; }
                            if (!(string.IsNullOrEmpty(model.ZMYYYFHDDYGWXZCTXF) || model.ZMYYYFHDDYGWXZCTXF == "*" || model.ZMYYYFHDDYGWXZCTXF == "*")) { eitity.ZMYYYFHDDYGMXZCTXF = model.ZMYYYFHDDYGWXZCTXF; }
                            if (!(string.IsNullOrEmpty(model.ZMYYYFHDDZJFZLFYXWFF) || model.ZMYYYFHDDZJFZLFYXWFF == "*" || model.ZMYYYFHDDZJFZLFYXWFF == "*")) { eitity.ZMYYYFHDDYGSJFZLFYHWHF = model.ZMYYYFHDDZJFZLFYXWFF; }
                            if (!(string.IsNullOrEmpty(model.ZWBZSSRCLDCZXZJYYYFDBF) || model.ZWBZSSRCLDCZXZJYYYFDBF == "*" || model.ZWBZSSRCLDCZXZJYYYFDBF == "*")) { eitity.ZWBZSSRCLDCZXZJYYYFDBF = model.ZWBZSSRCLDCZXZJYYYFDBF; }

                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA107014", List);
                    }
                    //所得减免优惠明细表
                    if (Form107020Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // Rows of rdgM_SB_SDSNBA107020 are copied; two columns change names on the
                        // way.
                        List<UC_SB_SDSNBA107020Entity> List = new List<UC_SB_SDSNBA107020Entity>();
                        foreach (var model in rdgM_SB_SDSNBA107020.DataSource)
                        {
                            UC_SB_SDSNBA107020Entity eitity = new UC_SB_SDSNBA107020Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.NSTZE) || model.NSTZE == "*" || model.NSTZE == "*")) { eitity.NSTZE = model.NSTZE; }
                            if (!(string.IsNullOrEmpty(model.XGSF) || model.XGSF == "*" || model.XGSF == "*")) { eitity.XGSF = model.XGSF; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.XMCB) || model.XMCB == "*" || model.XMCB == "*")) { eitity.XMCB = model.XMCB; }
                            // XMJME is stored as JMSDS and, on the next line, XMSDE as XMSDS; the
                            // other columns keep their names.
                            if (!(string.IsNullOrEmpty(model.XMJME) || model.XMJME == "*" || model.XMJME == "*")) { eitity.JMSDS = model.XMJME; }
                            if (!(string.IsNullOrEmpty(model.XMSDE) || model.XMSDE == "*" || model.XMSDE == "*")) { eitity.XMSDS = model.XMSDE; }
                            if (!(string.IsNullOrEmpty(model.XMSR) || model.XMSR == "*" || model.XMSR == "*")) { eitity.XMSR = model.XMSR; }
                            if (!(string.IsNullOrEmpty(model.YFTQJFY) || model.YFTQJFY == "*" || model.YFTQJFY == "*")) { eitity.YFTQJFY = model.YFTQJFY; }

                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA107020", List);
                    }
                    //广告费和业务宣传费支出结转扣除明细表
                    if (Form107030Tab2016.Visibility == System.Windows.Visibility.Visible)
                    {
                        // The tab and grid carry a 2016 suffix or infix, and so does the key, but
                        // the entity type is UC_SB_SDSNBA107030Entity without it.
                        List<UC_SB_SDSNBA107030Entity> List = new List<UC_SB_SDSNBA107030Entity>();
                        foreach (var model in rdgM_SB_2016SDSNBA107030.DataSource)
                        {
                            UC_SB_SDSNBA107030Entity eitity = new UC_SB_SDSNBA107030Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JE) || model.JE == "*" || model.JE == "*")) { eitity.JE = model.JE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        // The key is "M_SB_2016SDSNBA107030", not "M_SB_SDSNBA107030", so code
                        // reading this table must use the 2016 form.
                        result.Add("M_SB_2016SDSNBA107030", List);
                    }

                    //职工教育经费支出纳税调整明细表
                    if (Form107040Tab2016.Visibility == System.Windows.Visibility.Visible)
                    {
                        List<UC_SB_SDSNBA107040Entity> List = new List<UC_SB_SDSNBA107040Entity>();
                        // This reads GridA107040 when Form107040Tab2016 is visible, storing plain
                        // HC, JE and XM under the 2016 key.
                        foreach (var model in GridA107040.DataSource)
                        {
                            UC_SB_SDSNBA107040Entity eitity = new UC_SB_SDSNBA107040Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JE) || model.JE == "*" || model.JE == "*")) { eitity.JE = model.JE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_2016SDSNBA107040", List);
                    }
                    //税额减免优惠明细
                    if (Form107041Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // GridA107041 rows become UC_SB_SDSNBA107041MXEntity objects with NR and
                        // ZB columns, but they are stored under a key without the MX suffix.
                        List<UC_SB_SDSNBA107041MXEntity> List = new List<UC_SB_SDSNBA107041MXEntity>();
                        foreach (var model in GridA107041.DataSource)
                        {
                            UC_SB_SDSNBA107041MXEntity eitity = new UC_SB_SDSNBA107041MXEntity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.NR) || model.NR == "*" || model.NR == "*")) { eitity.NR = model.NR; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.ZB) || model.ZB == "*" || model.ZB == "*")) { eitity.ZB = model.ZB; }
                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA107041", List);
                    }
                    //抵免境外所得税额明细
                    if (Form107042Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        List<UC_SB_SDSNBA107042MXEntity> List = new List<UC_SB_SDSNBA107042MXEntity>();
                        // This is the same NR, XM and ZB shape as the block above, read from
                        // GridA107042 into its own MX entity type.
                        foreach (var model in GridA107042.DataSource)
                        {
                            UC_SB_SDSNBA107042MXEntity eitity = new UC_SB_SDSNBA107042MXEntity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.NR) || model.NR == "*" || model.NR == "*")) { eitity.NR = model.NR; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }
                            if (!(string.IsNullOrEmpty(model.ZB) || model.ZB == "*" || model.ZB == "*")) { eitity.ZB = model.ZB; }
                            eitity.BES = model.BES;
                            List.Add(eitity);

                        }
                        result.Add("M_SB_SDSNBA107042", List);
                    }
                    //高新技术企业优惠情况及明细表
                    if (Form107050Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // GridA107050 rows carry per-year columns, from QYIND to QWUND, plus XJ
                        // and ND, copied under their own names.
                        List<UC_SB_SDSNBA107050Entity> List = new List<UC_SB_SDSNBA107050Entity>();
                        foreach (var model in GridA107050.DataSource)
                        {
                            UC_SB_SDSNBA107050Entity eitity = new UC_SB_SDSNBA107050Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.BNDMQYNSE) || model.BNDMQYNSE == "*" || model.BNDMQYNSE == "*")) { eitity.BNDMQYNSE = model.BNDMQYNSE; }
                            if (!(string.IsNullOrEmpty(model.BNKDMSE) || model.BNKDMSE == "*" || model.BNKDMSE == "*")) { eitity.BNKDMSE = model.BNKDMSE; }
                            if (!(string.IsNullOrEmpty(model.BNSJDMDGNDSE) || model.BNSJDMDGNDSE == "*" || model.BNSJDMDGNDSE == "*")) { eitity.BNSJDMDGNDSE = model.BNSJDMDGNDSE; }
                            // BNYYDMDZYSBTZE is stored as BNYHDMDZYSBTZE; it is the only renamed
                            // column in this block.
                            if (!(string.IsNullOrEmpty(model.BNYYDMDZYSBTZE) || model.BNYYDMDZYSBTZE == "*" || model.BNYYDMDZYSBTZE == "*")) { eitity.BNYHDMDZYSBTZE = model.BNYYDMDZYSBTZE; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.KJZYHNDDMDSE) || model.KJZYHNDDMDSE == "*" || model.KJZYHNDDMDSE == "*")) { eitity.KJZYHNDDMDSE = model.KJZYHNDDMDSE; }
                            if (!(string.IsNullOrEmpty(model.ND) || model.ND == "*" || model.ND == "*")) { eitity.ND = model.ND; }
                            if (!(string.IsNullOrEmpty(model.QERND) || model.QERND == "*" || model.QERND == "*")) { eitity.QERND = model.QERND; }
                            if (!(string.IsNullOrEmpty(model.QSANND) || model.QSANND == "*" || model.QSANND == "*")) { eitity.QSANND = model.QSANND; }
                            if (!(string.IsNullOrEmpty(model.QSIND) || model.QSIND == "*" || model.QSIND == "*")) { eitity.QSIND = model.QSIND; }
                            if (!(string.IsNullOrEmpty(model.QWUND) || model.QWUND == "*" || model.QWUND == "*")) { eitity.QWUND = model.QWUND; }
                            if (!(string.IsNullOrEmpty(model.QYIND) || model.QYIND == "*" || model.QYIND == "*")) { eitity.QYIND = model.QYIND; }
                            if (!(string.IsNullOrEmpty(model.XJ) || model.XJ == "*" || model.XJ == "*")) { eitity.XJ = model.XJ; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }

                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA107050", List);
                    }

                    //跨地区经营汇总企业年度企业所得税分配表
                    if (Form108000Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        List<UC_SB_SDSNBA108000Entity> List = new List<UC_SB_SDSNBA108000Entity>();
                        // GridA108000 rows are copied with most names kept as they are.
                        foreach (var model in GridA108000.DataSource)
                        {
                            UC_SB_SDSNBA108000Entity eitity = new UC_SB_SDSNBA108000Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.A12D5JSDDME) || model.A12D5JSDDME == "*" || model.A12D5JSDDME == "*")) { eitity.A12D5JSDDME = model.A12D5JSDDME; }
                            if (!(string.IsNullOrEmpty(model.A25JSDDME) || model.A25JSDDME == "*" || model.A25JSDDME == "*")) { eitity.A25JSDDME = model.A25JSDDME; }
                            if (!(string.IsNullOrEmpty(model.ADY12D5DSJSLJSDDME) || model.ADY12D5DSJSLJSDDME == "*" || model.ADY12D5DSJSLJSDDME == "*")) { eitity.ADY12D5DSJSLJSDDME = model.ADY12D5DSJSLJSDDME; }
                            if (!(string.IsNullOrEmpty(model.BNKDMQWSDSE) || model.BNKDMQWSDSE == "*" || model.BNKDMQWSDSE == "*")) { eitity.BNKDMQWSDSE = model.BNKDMQWSDSE; }
                            if (!(string.IsNullOrEmpty(model.BNKDMYQNDWDMJWSDSE) || model.BNKDMYQNDWDMJWSDSE == "*" || model.BNKDMYQNDWDMJWSDSE == "*")) { eitity.BNKDMYQNDWDMJWSDSE = model.BNKDMYQNDWDMJWSDSE; }
                            if (!(string.IsNullOrEmpty(model.DJQLKS) || model.DJQLKS == "*" || model.DJQLKS == "*")) { eitity.DJQLKS = model.DJQLKS; }
                            if (!(string.IsNullOrEmpty(model.DJQLKSDJWYNSSDE) || model.DJQLKSDJWYNSSDE == "*" || model.DJQLKSDJWYNSSDE == "*")) { eitity.DJQLKSDJWYNSSDE = model.DJQLKSDJWYNSSDE; }
                            // Two columns drop their suffix: GJDQDM goes to GJDQ here, and SLValue
                            // goes to SL further down.
                            if (!(string.IsNullOrEmpty(model.GJDQDM) || model.GJDQDM == "*" || model.GJDQDM == "*")) { eitity.GJDQ = model.GJDQDM; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JWSDDMSDSEDHJ) || model.JWSDDMSDSEDHJ == "*" || model.JWSDDMSDSEDHJ == "*")) { eitity.JWSDDMSDSEDHJ = model.JWSDDMSDSEDHJ; }
                            if (!(string.IsNullOrEmpty(model.JWYNSSDE) || model.JWYNSSDE == "*" || model.JWYNSSDE == "*")) { eitity.JWYNSSDE = model.JWYNSSDE; }
                            if (!(string.IsNullOrEmpty(model.MBQWQYNDKS) || model.MBQWQYNDKS == "*" || model.MBQWQYNDKS == "*")) { eitity.MBQWQYNDKS = model.MBQWQYNDKS; }
                            if (!(string.IsNullOrEmpty(model.QWNSTZHSD) || model.QWNSTZHSD == "*" || model.QWNSTZHSD == "*")) { eitity.QWNSTZHSD = model.QWNSTZHSD; }
                            if (!(string.IsNullOrEmpty(model.QWSDDMXE) || model.QWSDDMXE == "*" || model.QWSDDMXE == "*")) { eitity.QWSDDMXE = model.QWSDDMXE; }
                            if (!(string.IsNullOrEmpty(model.QWSDKDMSE) || model.QWSDKDMSE == "*" || model.QWSDKDMSE == "*")) { eitity.QWSDKDMSE = model.QWSDKDMSE; }
                            if (!(string.IsNullOrEmpty(model.QWSDYNSE) || model.QWSDYNSE == "*" || model.QWSDYNSE == "*")) { eitity.QWSDYNSE = model.QWSDYNSE; }
                            if (!(string.IsNullOrEmpty(model.QWSQSD) || model.QWSQSD == "*" || model.QWSQSD == "*")) { eitity.QWSQSD = model.QWSQSD; }
                            if (!(string.IsNullOrEmpty(model.SLValue) || model.SLValue == "*" || model.SLValue == "*")) { eitity.SL = model.SLValue; }
                            if (!(string.IsNullOrEmpty(model.WCGJWSDSDMXEDYE) || model.WCGJWSDSDMXEDYE == "*" || model.WCGJWSDSDMXEDYE == "*")) { eitity.WCGJWSDSDMXEDYE = model.WCGJWSDSDMXEDYE; }
                            if (!(string.IsNullOrEmpty(model.XJ) || model.XJ == "*" || model.XJ == "*")) { eitity.XJ = model.XJ; }

                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA108000", List);
                    }
                    //总机构与其二级及二级以下机构之间公摊资产的分配表
                    if (Form108010Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        List<UC_SB_SDSNBA108010Entity> List = new List<UC_SB_SDSNBA108010Entity>();
                        // Rows of rdgM_SB_SDSNBA108010 are copied with names kept, except GJDQDM,
                        // which is stored as GJDQ.
                        foreach (var model in rdgM_SB_SDSNBA108010.DataSource)
                        {
                            UC_SB_SDSNBA108010Entity eitity = new UC_SB_SDSNBA108010Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.CCZRSD) || model.CCZRSD == "*" || model.CCZRSD == "*")) { eitity.CCZRSD = model.CCZRSD; }
                            if (!(string.IsNullOrEmpty(model.FZJGYNSD) || model.FZJGYNSD == "*" || model.FZJGYNSD == "*")) { eitity.FZJGYNSD = model.FZJGYNSD; }
                            if (!(string.IsNullOrEmpty(model.GJDQDM) || model.GJDQDM == "*" || model.GJDQDM == "*")) { eitity.GJDQ = model.GJDQDM; }
                            if (!(string.IsNullOrEmpty(model.GXHLDQYXTZSD) || model.GXHLDQYXTZSD == "*" || model.GXHLDQYXTZSD == "*")) { eitity.GXHLDQYXTZSD = model.GXHLDQYXTZSD; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JJFDDSDSE) || model.JJFDDSDSE == "*" || model.JJFDDSDSE == "*")) { eitity.JJFDDSDSE = model.JJFDDSDSE; }
                            if (!(string.IsNullOrEmpty(model.JWFZJGTZFTKCDYGCBFY) || model.JWFZJGTZFTKCDYGCBFY == "*" || model.JWFZJGTZFTKCDYGCBFY == "*")) { eitity.JWFZJGTZFTKCDYGCBFY = model.JWFZJGTZFTKCDYGCBFY; }
                            if (!(string.IsNullOrEmpty(model.JWFZJGYZCNSTZE) || model.JWFZJGYZCNSTZE == "*" || model.JWFZJGYZCNSTZE == "*")) { eitity.JWFZJGYZCNSTZE = model.JWFZJGYZCNSTZE; }
                            if (!(string.IsNullOrEmpty(model.JWSDKDMDSDSEXJ) || model.JWSDKDMDSDSEXJ == "*" || model.JWSDKDMDSDSEXJ == "*")) { eitity.JWSDKDMDSDSEXJ = model.JWSDKDMDSDSEXJ; }
                            if (!(string.IsNullOrEmpty(model.JWSDTZDXGCPFYZC) || model.JWSDTZDXGCPFYZC == "*" || model.JWSDTZDXGCPFYZC == "*")) { eitity.JWSDTZDXGCPFYZC = model.JWSDTZDXGCPFYZC; }
                            if (!(string.IsNullOrEmpty(model.JWSHSDXJ) || model.JWSHSDXJ == "*" || model.JWSHSDXJ == "*")) { eitity.JWSHSDXJ = model.JWSHSDXJ; }
                            if (!(string.IsNullOrEmpty(model.JWSQSD) || model.JWSQSD == "*" || model.JWSQSD == "*")) { eitity.JWSQSD = model.JWSQSD; }
                            if (!(string.IsNullOrEmpty(model.JWTZNSSD) || model.JWTZNSSD == "*" || model.JWTZNSSD == "*")) { eitity.JWTZNSSD = model.JWTZNSSD; }
                            if (!(string.IsNullOrEmpty(model.LXSD) || model.LXSD == "*" || model.LXSD == "*")) { eitity.LXSD = model.LXSD; }
                            if (!(string.IsNullOrEmpty(model.QTSD) || model.QTSD == "*" || model.QTSD == "*")) { eitity.QTSD = model.QTSD; }
                            if (!(string.IsNullOrEmpty(model.TXQSYHSD) || model.TXQSYHSD == "*" || model.TXQSYHSD == "*")) { eitity.TXQSYHSD = model.TXQSYHSD; }
                            if (!(string.IsNullOrEmpty(model.XSSSRRDMSE) || model.XSSSRRDMSE == "*" || model.XSSSRRDMSE == "*")) { eitity.XSSSRRDMSE = model.XSSSRRDMSE; }
                            if (!(string.IsNullOrEmpty(model.ZJJNDSDSE) || model.ZJJNDSDSE == "*" || model.ZJJNDSDSE == "*")) { eitity.ZJJNDSDSE = model.ZJJNDSDSE; }
                            if (!(string.IsNullOrEmpty(model.ZJSD) || model.ZJSD == "*" || model.ZJSD == "*")) { eitity.ZJSD = model.ZJSD; }

                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA108010", List);
                    }
                    //企业所得税弥补亏损明细表
                    if (Form108020Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        List<UC_SB_SDSNBA108020Entity> List = new List<UC_SB_SDSNBA108020Entity>();
                        // Rows of rdgM_SB_SDSNBA108020 carry year breakdowns under JZYHND and YQND
                        // prefixes. All are copied under the same names, except GJDQDM, which
                        // becomes GJDQ.
                        foreach (var model in rdgM_SB_SDSNBA108020.DataSource)
                        {
                            UC_SB_SDSNBA108020Entity eitity = new UC_SB_SDSNBA108020Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.BNFSDFSJKSE) || model.BNFSDFSJKSE == "*" || model.BNFSDFSJKSE == "*")) { eitity.BNFSDFSJKSE = model.BNFSDFSJKSE; }
                            if (!(string.IsNullOrEmpty(model.BNFSDSJKSE) || model.BNFSDSJKSE == "*" || model.BNFSDSJKSE == "*")) { eitity.BNFSDSJKSE = model.BNFSDSJKSE; }
                            if (!(string.IsNullOrEmpty(model.BNMBDYQNDFSJKSE) || model.BNMBDYQNDFSJKSE == "*" || model.BNMBDYQNDFSJKSE == "*")) { eitity.BNMBDYQNDFSJKSE = model.BNMBDYQNDFSJKSE; }
                            if (!(string.IsNullOrEmpty(model.BNMBDYQNDSJKSE) || model.BNMBDYQNDSJKSE == "*" || model.BNMBDYQNDSJKSE == "*")) { eitity.BNMBDYQNDSJKSE = model.BNMBDYQNDSJKSE; }
                            if (!(string.IsNullOrEmpty(model.GJDQDM) || model.GJDQDM == "*" || model.GJDQDM == "*")) { eitity.GJDQ = model.GJDQDM; }
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JZYHNDBN) || model.JZYHNDBN == "*" || model.JZYHNDBN == "*")) { eitity.JZYHNDBN = model.JZYHNDBN; }
                            if (!(string.IsNullOrEmpty(model.JZYHNDMBDFSJKSE) || model.JZYHNDMBDFSJKSE == "*" || model.JZYHNDMBDFSJKSE == "*")) { eitity.JZYHNDMBDFSJKSE = model.JZYHNDMBDFSJKSE; }
                            if (!(string.IsNullOrEmpty(model.JZYHNDQERN) || model.JZYHNDQERN == "*" || model.JZYHNDQERN == "*")) { eitity.JZYHNDQERN = model.JZYHNDQERN; }
                            if (!(string.IsNullOrEmpty(model.JZYHNDQSANN) || model.JZYHNDQSANN == "*" || model.JZYHNDQSANN == "*")) { eitity.JZYHNDQSANN = model.JZYHNDQSANN; }
                            if (!(string.IsNullOrEmpty(model.JZYHNDQSIN) || model.JZYHNDQSIN == "*" || model.JZYHNDQSIN == "*")) { eitity.JZYHNDQSIN = model.JZYHNDQSIN; }
                            if (!(string.IsNullOrEmpty(model.JZYHNDQYIN) || model.JZYHNDQYIN == "*" || model.JZYHNDQYIN == "*")) { eitity.JZYHNDQYIN = model.JZYHNDQYIN; }
                            if (!(string.IsNullOrEmpty(model.JZYHNDXJ) || model.JZYHNDXJ == "*" || model.JZYHNDXJ == "*")) { eitity.JZYHNDXJ = model.JZYHNDXJ; }
                            if (!(string.IsNullOrEmpty(model.YQNDJZSWMBDFSJKSE) || model.YQNDJZSWMBDFSJKSE == "*" || model.YQNDJZSWMBDFSJKSE == "*")) { eitity.YQNDJZSWMBDFSJKSE = model.YQNDJZSWMBDFSJKSE; }
                            if (!(string.IsNullOrEmpty(model.YQNDQERN) || model.YQNDQERN == "*" || model.YQNDQERN == "*")) { eitity.YQNDQERN = model.YQNDQERN; }
                            if (!(string.IsNullOrEmpty(model.YQNDQSANN) || model.YQNDQSANN == "*" || model.YQNDQSANN == "*")) { eitity.YQNDQSANN = model.YQNDQSANN; }
                            if (!(string.IsNullOrEmpty(model.YQNDQSIN) || model.YQNDQSIN == "*" || model.YQNDQSIN == "*")) { eitity.YQNDQSIN = model.YQNDQSIN; }
                            if (!(string.IsNullOrEmpty(model.YQNDQWUN) || model.YQNDQWUN == "*" || model.YQNDQWUN == "*")) { eitity.YQNDQWUN = model.YQNDQWUN; }
                            if (!(string.IsNullOrEmpty(model.YQNDQYIN) || model.YQNDQYIN == "*" || model.YQNDQYIN == "*")) { eitity.YQNDQYIN = model.YQNDQYIN; }
                            if (!(string.IsNullOrEmpty(model.YQNDXJ) || model.YQNDXJ == "*" || model.YQNDXJ == "*")) { eitity.YQNDXJ = model.YQNDXJ; }

                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA108020", List);
                    }

                    //企业所得税税收抵免明细表
                    if (Form108030Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        List<UC_SB_SDSNBA108030Entity> List = new List<UC_SB_SDSNBA108030Entity>();
                        // This block copies rdgM_SB_SDSNBA108030 with names kept, apart from
                        // GJDQDM, which becomes GJDQ. It is the only table here with no HC column
                        // mapped.
                        foreach (var model in rdgM_SB_SDSNBA108030.DataSource)
                        {
                            UC_SB_SDSNBA108030Entity eitity = new UC_SB_SDSNBA108030Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.BNSJDMYQNDWDMDYQJWYJSDSEQERN) || model.BNSJDMYQNDWDMDYQJWYJSDSEQERN == "*" || model.BNSJDMYQNDWDMDYQJWYJSDSEQERN == "*")) { eitity.BNSJDMYQNDWDMDYQJWYJSDSEQERN = model.BNSJDMYQNDWDMDYQJWYJSDSEQERN; }
                            if (!(string.IsNullOrEmpty(model.BNSJDMYQNDWDMDYQJWYJSDSEQSANN) || model.BNSJDMYQNDWDMDYQJWYJSDSEQSANN == "*" || model.BNSJDMYQNDWDMDYQJWYJSDSEQSANN == "*")) { eitity.BNSJDMYQNDWDMDYQJWYJSDSEQSANN = model.BNSJDMYQNDWDMDYQJWYJSDSEQSANN; }
                            if (!(string.IsNullOrEmpty(model.BNSJDMYQNDWDMDYQJWYJSDSEQSIN) || model.BNSJDMYQNDWDMDYQJWYJSDSEQSIN == "*" || model.BNSJDMYQNDWDMDYQJWYJSDSEQSIN == "*")) { eitity.BNSJDMYQNDWDMDYQJWYJSDSEQSIN = model.BNSJDMYQNDWDMDYQJWYJSDSEQSIN; }
                            if (!(string.IsNullOrEmpty(model.BNSJDMYQNDWDMDYQJWYJSDSEQWUN) || model.BNSJDMYQNDWDMDYQJWYJSDSEQWUN == "*" || model.BNSJDMYQNDWDMDYQJWYJSDSEQWUN == "*")) { eitity.BNSJDMYQNDWDMDYQJWYJSDSEQWUN = model.BNSJDMYQNDWDMDYQJWYJSDSEQWUN; }
                            if (!(string.IsNullOrEmpty(model.BNSJDMYQNDWDMDYQJWYJSDSEQYIN) || model.BNSJDMYQNDWDMDYQJWYJSDSEQYIN == "*" || model.BNSJDMYQNDWDMDYQJWYJSDSEQYIN == "*")) { eitity.BNSJDMYQNDWDMDYQJWYJSDSEQYIN = model.BNSJDMYQNDWDMDYQJWYJSDSEQYIN; }
                            if (!(string.IsNullOrEmpty(model.BNSJDMYQNDWDMDYQJWYJSDSEXJ) || model.BNSJDMYQNDWDMDYQJWYJSDSEXJ == "*" || model.BNSJDMYQNDWDMDYQJWYJSDSEXJ == "*")) { eitity.BNSJDMYQNDWDMDYQJWYJSDSEXJ = model.BNSJDMYQNDWDMDYQJWYJSDSEXJ; }
                            if (!(string.IsNullOrEmpty(model.GJDQDM) || model.GJDQDM == "*" || model.GJDQDM == "*")) { eitity.GJDQ = model.GJDQDM; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JZYHNDDMDJWSDYJSDSEBN) || model.JZYHNDDMDJWSDYJSDSEBN == "*" || model.JZYHNDDMDJWSDYJSDSEBN == "*")) { eitity.JZYHNDDMDJWSDYJSDSEBN = model.JZYHNDDMDJWSDYJSDSEBN; }
                            if (!(string.IsNullOrEmpty(model.JZYHNDDMDJWSDYJSDSEQERN) || model.JZYHNDDMDJWSDYJSDSEQERN == "*" || model.JZYHNDDMDJWSDYJSDSEQERN == "*")) { eitity.JZYHNDDMDJWSDYJSDSEQERN = model.JZYHNDDMDJWSDYJSDSEQERN; }
                            if (!(string.IsNullOrEmpty(model.JZYHNDDMDJWSDYJSDSEQSANN) || model.JZYHNDDMDJWSDYJSDSEQSANN == "*" || model.JZYHNDDMDJWSDYJSDSEQSANN == "*")) { eitity.JZYHNDDMDJWSDYJSDSEQSANN = model.JZYHNDDMDJWSDYJSDSEQSANN; }
                            if (!(string.IsNullOrEmpty(model.JZYHNDDMDJWSDYJSDSEQSIN) || model.JZYHNDDMDJWSDYJSDSEQSIN == "*" || model.JZYHNDDMDJWSDYJSDSEQSIN == "*")) { eitity.JZYHNDDMDJWSDYJSDSEQSIN = model.JZYHNDDMDJWSDYJSDSEQSIN; }
                            if (!(string.IsNullOrEmpty(model.JZYHNDDMDJWSDYJSDSEQYIN) || model.JZYHNDDMDJWSDYJSDSEQYIN == "*" || model.JZYHNDDMDJWSDYJSDSEQYIN == "*")) { eitity.JZYHNDDMDJWSDYJSDSEQYIN = model.JZYHNDDMDJWSDYJSDSEQYIN; }
                            if (!(string.IsNullOrEmpty(model.JZYHNDDMDJWSDYJSDSEXJ) || model.JZYHNDDMDJWSDYJSDSEXJ == "*" || model.JZYHNDDMDJWSDYJSDSEXJ == "*")) { eitity.JZYHNDDMDJWSDYJSDSEXJ = model.JZYHNDDMDJWSDYJSDSEXJ; }
                            if (!(string.IsNullOrEmpty(model.QWNJWSDYJSDSWDMSEQERN) || model.QWNJWSDYJSDSWDMSEQERN == "*" || model.QWNJWSDYJSDSWDMSEQERN == "*")) { eitity.QWNJWSDYJSDSWDMSEQERN = model.QWNJWSDYJSDSWDMSEQERN; }
                            if (!(string.IsNullOrEmpty(model.QWNJWSDYJSDSWDMSEQSANN) || model.QWNJWSDYJSDSWDMSEQSANN == "*" || model.QWNJWSDYJSDSWDMSEQSANN == "*")) { eitity.QWNJWSDYJSDSWDMSEQSANN = model.QWNJWSDYJSDSWDMSEQSANN; }
                            if (!(string.IsNullOrEmpty(model.QWNJWSDYJSDSWDMSEQSIN) || model.QWNJWSDYJSDSWDMSEQSIN == "*" || model.QWNJWSDYJSDSWDMSEQSIN == "*")) { eitity.QWNJWSDYJSDSWDMSEQSIN = model.QWNJWSDYJSDSWDMSEQSIN; }
                            if (!(string.IsNullOrEmpty(model.QWNJWSDYJSDSWDMSEQWUN) || model.QWNJWSDYJSDSWDMSEQWUN == "*" || model.QWNJWSDYJSDSWDMSEQWUN == "*")) { eitity.QWNJWSDYJSDSWDMSEQWUN = model.QWNJWSDYJSDSWDMSEQWUN; }
                            if (!(string.IsNullOrEmpty(model.QWNJWSDYJSDSWDMSEQYIN) || model.QWNJWSDYJSDSWDMSEQYIN == "*" || model.QWNJWSDYJSDSWDMSEQYIN == "*")) { eitity.QWNJWSDYJSDSWDMSEQYIN = model.QWNJWSDYJSDSWDMSEQYIN; }
                            if (!(string.IsNullOrEmpty(model.QWNJWSDYJSDSWDMSEXJ) || model.QWNJWSDYJSDSWDMSEXJ == "*" || model.QWNJWSDYJSDSWDMSEXJ == "*")) { eitity.QWNJWSDYJSDSWDMSEXJ = model.QWNJWSDYJSDSWDMSEXJ; }

                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA108030", List);
                    }
                    //汇总纳税分支机构所得税分配表
                    if (Form109000Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // This is a plain HC, JE and XM copy from rdgM_SB_SDSNBA109000.
                        List<UC_SB_SDSNBA109000Entity> List = new List<UC_SB_SDSNBA109000Entity>();
                        foreach (var model in rdgM_SB_SDSNBA109000.DataSource)
                        {
                            UC_SB_SDSNBA109000Entity eitity = new UC_SB_SDSNBA109000Entity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*" || model.HC == "*")) { eitity.HC = model.HC; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JE) || model.JE == "*" || model.JE == "*")) { eitity.JE = model.JE; }
                            if (!(string.IsNullOrEmpty(model.XM) || model.XM == "*" || model.XM == "*")) { eitity.XM = model.XM; }

                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA109000", List);
                    }
                    //分支机构基本情况
                    if (Form109010Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        List<UC_SB_SDSNBA109010BTEntity> List = new List<UC_SB_SDSNBA109010BTEntity>();
                        // taxCreditGrid rows become UC_SB_SDSNBA109010BTEntity objects with no HC
                        // and no XM, stored under the MX1 key.
                        foreach (var model in taxCreditGrid.DataSource)
                        {
                            UC_SB_SDSNBA109010BTEntity eitity = new UC_SB_SDSNBA109010BTEntity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.FJZGFTSDSE) || model.FJZGFTSDSE == "*" || model.FJZGFTSDSE == "*")) { eitity.FJZGFTSDSE = model.FJZGFTSDSE; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.YNSDSE) || model.YNSDSE == "*" || model.YNSDSE == "*")) { eitity.YNSDSE = model.YNSDSE; }
                            if (!(string.IsNullOrEmpty(model.ZJGCZJZFPSDSE) || model.ZJGCZJZFPSDSE == "*" || model.ZJGCZJZFPSDSE == "*")) { eitity.ZJGCZJZFPSDSE = model.ZJGCZJZFPSDSE; }
                            if (!(string.IsNullOrEmpty(model.ZJGFTSDSE) || model.ZJGFTSDSE == "*" || model.ZJGFTSDSE == "*")) { eitity.ZJGFTSDSE = model.ZJGFTSDSE; }
                            if (!(string.IsNullOrEmpty(model.ZJGNSRSBH) || model.ZJGNSRSBH == "*" || model.ZJGNSRSBH == "*")) { eitity.ZJGNSRSBH = model.ZJGNSRSBH; }

                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA109010MX1", List);
                    }
                    //分支机构情况
                    if (Form109010Tab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // Form109010Tab gates this block as well as the one above, so both 109010
                        // keys, MX1 and MX2, appear together or not at all.
                        List<UC_SB_SDSNBA109010MXEntity> List = new List<UC_SB_SDSNBA109010MXEntity>();
                        foreach (var model in rdgM_SB_SDSNBA109010MX2.DataSource)
                        {
                            UC_SB_SDSNBA109010MXEntity eitity = new UC_SB_SDSNBA109010MXEntity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            // HC is filled from the text of ID before any guard, so a row whose ID
                            // is 3 stores HC "3". This is the only block where HC does not come
                            // from a HC column.
                            eitity.HC = model.ID.ToString();
                            if (!(string.IsNullOrEmpty(model.FPBL) || model.FPBL == "*" || model.FPBL == "*")) { eitity.FPBL = model.FPBL; }
                            if (!(string.IsNullOrEmpty(model.FPSDSE) || model.FPSDSE == "*" || model.FPSDSE == "*")) { eitity.FPSDSE = model.FPSDSE; }
                            if (!(string.IsNullOrEmpty(model.FZJGMC) || model.FZJGMC == "*" || model.FZJGMC == "*")) { eitity.FZJGMC = model.FZJGMC; }
                            if (!(string.IsNullOrEmpty(model.FZJGNSRSBH) || model.FZJGNSRSBH == "*" || model.FZJGNSRSBH == "*")) { eitity.FZJGNSRSBH = model.FZJGNSRSBH; }
                            if (model.ID != null) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.YYSR) || model.YYSR == "*" || model.YYSR == "*")) { eitity.YYSR = model.YYSR; }
                            if (!(string.IsNullOrEmpty(model.ZCZE) || model.ZCZE == "*" || model.ZCZE == "*")) { eitity.ZCZE = model.ZCZE; }
                            if (!(string.IsNullOrEmpty(model.ZGXC) || model.ZGXC == "*" || model.ZGXC == "*")) { eitity.ZGXC = model.ZGXC; }

                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA109010MX2", List);
                    }
                    //搬迁企业递延所得税的相关业务或收到的征收所得税额表
                    if (ExtraTab2.Visibility == System.Windows.Visibility.Visible)
                    {
                        // ExtraTab2 gates two keys. The first is built from assetSummaryGrid; the
                        // second combines two other grids.
                        List<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity> List = new List<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity>();
                        foreach (var model in assetSummaryGrid.DataSource)
                        {
                            UC_SB_SDSNBA_CZ_ZCHZ_GXEntity eitity = new UC_SB_SDSNBA_CZ_ZCHZ_GXEntity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            // The text of ID is parsed as a 16-bit integer. Text that is not an
                            // integer in the range -32768 to 32767, such as "40000", makes
                            // short.Parse throw, and the exception leaves through the catch, so
                            // one bad row aborts the whole mapping.
                            eitity.CZWDXH = short.Parse(model.ID.ToString());
                            if (!(string.IsNullOrEmpty(model.GDMC) || model.GDMC == "*" || model.GDMC == "*")) { eitity.GDMC = model.GDMC; }
                            if (!(string.IsNullOrEmpty(model.HCCGBL) || model.HCCGBL == "*" || model.HCCGBL == "*")) { eitity.HCCGBL = model.HCCGBL; }
                            // HCCGSJ is built in two steps, start then end, joined by "|". With
                            // HCCGSJ_Q "A" and HCCGSJ_Z "B", a null HCCGSJ becomes "A" and then
                            // "A|B", because C# concatenates null as an empty string.
                            if (!(string.IsNullOrEmpty(model.HCCGSJ_Q) || model.HCCGSJ_Q == "*" || model.HCCGSJ_Q == "*")) { eitity.HCCGSJ += model.HCCGSJ_Q; }
                            // If only HCCGSJ_Z passes its guard, the first step is skipped and the
                            // result begins with the separator, for example "|B" when HCCGSJ
                            // starts null. If only the start passes, no separator is added.
                            if (!(string.IsNullOrEmpty(model.HCCGSJ_Z) || model.HCCGSJ_Z == "*" || model.HCCGSJ_Z == "*")) { eitity.HCCGSJ = eitity.HCCGSJ + "|" + model.HCCGSJ_Z; }
                            if (!(string.IsNullOrEmpty(model.HRCGBL) || model.HRCGBL == "*" || model.HRCGBL == "*")) { eitity.HRCGBL = model.HRCGBL; }
                            // HRCGSJ is joined from HRCGSJ_Q and HRCGSJ_Z in exactly the same way
                            // as HCCGSJ above.
                            if (!(string.IsNullOrEmpty(model.HRCGSJ_Q) || model.HRCGSJ_Q == "*" || model.HRCGSJ_Q == "*")) { eitity.HRCGSJ += model.HRCGSJ_Q; }
                            if (!(string.IsNullOrEmpty(model.HRCGSJ_Z) || model.HRCGSJ_Z == "*" || model.HRCGSJ_Z == "*")) { eitity.HRCGSJ = eitity.HRCGSJ + "|" + model.HRCGSJ_Z; }


                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA_CZ_ZCHZ_GX", List);

                        // List2 collects rows from two grids, HCF first and then HRF, under the
                        // single key "M_SB_SDSNBA_CZ_ZCHZ_HCF". Its order is therefore all HCF
                        // rows followed by all HRF rows.
                        List<UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity> List2 = new List<UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity>();
                        foreach (var model in rdgM_SB_SDSNBA_CZ_ZCHZ_HCF.DataSource)
                        {
                            UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity eitity = new UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            eitity.CZWDXH = short.Parse(model.ID.ToString());
                            // GDMC comes from GDMCKey with no guard, so an empty key value is
                            // stored as it is. JINE, KJKM and ZCJSJC below are compared against
                            // "*" only.
                            eitity.GDMC = model.GDMCKey;
                            if (!(string.IsNullOrEmpty(model.JINE) || model.JINE == "*")) { eitity.JINE = model.JINE; }
                            if (!(string.IsNullOrEmpty(model.KJKM) || model.KJKM == "*")) { eitity.KJKM = model.KJKM; }
                            if (!(string.IsNullOrEmpty(model.ZCJSJC) || model.ZCJSJC == "*")) { eitity.ZCJSJC = model.ZCJSJC; }

                            eitity.BES = model.BES;
                            List2.Add(eitity);
                        }
                        // The second loop appends to the same List2 rather than a new list, so
                        // entities from both grids share one key and one entity type.
                        foreach (var model in rdgM_SB_SDSNBA_CZ_ZCHZ_HRF.DataSource)
                        {
                            UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity eitity = new UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            // This uses the same short.Parse of the ID text as the first loop, so
                            // an out-of-range or non-numeric ID here also aborts the mapping.
                            eitity.CZWDXH = short.Parse(model.ID.ToString());
                            eitity.GDMC = model.GDMCKey;
                            if (!(string.IsNullOrEmpty(model.JINE) || model.JINE == "*")) { eitity.JINE = model.JINE; }
                            if (!(string.IsNullOrEmpty(model.KJKM) || model.KJKM == "*")) { eitity.KJKM = model.KJKM; }
                            if (!(string.IsNullOrEmpty(model.ZCJSJC) || model.ZCJSJC == "*")) { eitity.ZCJSJC = model.ZCJSJC; }

                            eitity.BES = model.BES;
                            List2.Add(eitity);
                        }
                        // This key is added once, after both loops, so it holds the combined rows
                        // of the two grids.
                        result.Add("M_SB_SDSNBA_CZ_ZCHZ_HCF", List2);
                    }

                    //研发费用加计扣除归集表
                    if (DevelopmentExpenseTab.Visibility == System.Windows.Visibility.Visible)
                    {
                        List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> List = new List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>();
                        // Rows of rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB and of DevelopmentExpenseGrid
                        // both become the same entity type, but they go under two keys.
                        foreach (var model in rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.DataSource)
                        {
                            UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity eitity = new UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            eitity.CZWDXH = short.Parse(model.ID.ToString());
                            // GXR is read from the static App.loginResultEntity.userEntity.Guid,
                            // so each entity records the logged-in user. If that login state is
                            // null, the access throws and the mapping aborts.
                            eitity.GXR = Mibeto.KJPT.Client.Commons.App.loginResultEntity.userEntity.Guid;
                            // BY1 is set to "1" for this grid and to "2" for
                            // DevelopmentExpenseGrid, so once the two lists are stored, this
                            // marker tells the rows apart.
                            eitity.BY1 = "1";
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*")) { eitity.HC = model.HC; }
                            if (!(string.IsNullOrEmpty(model.XM1) || model.XM1 == "*")) { eitity.XM1 = model.XM1; }
                            if (!(string.IsNullOrEmpty(model.XM2) || model.XM2 == "*")) { eitity.XM2 = model.XM2; }
                            if (!(string.IsNullOrEmpty(model.FSE) || model.FSE == "*")) { eitity.FSE = model.FSE; }

                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        // The first grid's rows go under the plain key; the second grid's rows go
                        // under the same name with a 2 appended.
                        result.Add("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB", List);

                        List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> List1 = new List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>();
                        foreach (var model in DevelopmentExpenseGrid.DataSource)
                        {
                            UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity eitity = new UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            eitity.CZWDXH = short.Parse(model.ID.ToString());
                            eitity.GXR = Mibeto.KJPT.Client.Commons.App.loginResultEntity.userEntity.Guid;
                            // This marks these rows with BY1 "2", matching the 2 in the key they
                            // are added under.
                            eitity.BY1 = "2";
                            if (!(string.IsNullOrEmpty(model.HC) || model.HC == "*")) { eitity.HC = model.HC; }
                            if (!(string.IsNullOrEmpty(model.XM1) || model.XM1 == "*")) { eitity.XM1 = model.XM1; }
                            if (!(string.IsNullOrEmpty(model.XM2) || model.XM2 == "*")) { eitity.XM2 = model.XM2; }
                            if (!(string.IsNullOrEmpty(model.FSE) || model.FSE == "*")) { eitity.FSE = model.FSE; }

                            eitity.BES = model.BES;
                            List1.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2", List1);
                    }

                    //受控外国企业股权穿透计算归属所得明细表
                    if (EnterpriseInfoTab.Visibility == System.Windows.Visibility.Visible)
                    {
                        List<UC_SB_CYSKWGQYDZGJMGDCGXXEntity> List = new List<UC_SB_CYSKWGQYDZGJMGDCGXXEntity>();
                        // This reads shareholderGrid, a field distinct from ShareholderGrid used
                        // at the top of the method, and applies no null check to it.
                        foreach (var model in shareholderGrid.DataSource)
                        {
                            UC_SB_CYSKWGQYDZGJMGDCGXXEntity eitity = new UC_SB_CYSKWGQYDZGJMGDCGXXEntity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            // In this block a cell holding "— —" is treated as empty alongside "*"
                            // and "", so a row showing "— —" in its share ratio leaves CGBL unset.
                            if (!(string.IsNullOrEmpty(model.CGBL) || model.CGBL == "— —" || model.CGBL == "*")) { eitity.CGBL = model.CGBL; }
                            if (!(string.IsNullOrEmpty(model.CGSL) || model.CGSL == "— —" || model.CGSL == "*")) { eitity.CGSL = model.CGSL; }
                            if (!(string.IsNullOrEmpty(model.GDMC) || model.GDMC == "— —" || model.GDMC == "*")) { eitity.GDMC = model.GDMC; }
                            // Here the text of ID is tested for emptiness instead of comparing ID
                            // with null, and ID is then assigned to CZWDXH directly.
                            if (!string.IsNullOrEmpty(model.ID.ToString())) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.JJCGSL) || model.JJCGSL == "— —" || model.JJCGSL == "*")) { eitity.JJCGSL = model.JJCGSL; }
                            if (!(string.IsNullOrEmpty(model.JJCGBL) || model.JJCGBL == "— —" || model.JJCGBL == "*")) { eitity.JJCGBL = model.JJCGBL; }
                            // JJKSSJ and JJJSSJ are stored through ToString, while ZJKSSJ and
                            // ZJJSSJ below are assigned as they are, so the two pairs reach the
                            // entity in different forms.
                            if (model.JJKSSJ != null) { eitity.JJKSSJ = model.JJKSSJ.ToString(); }
                            if (model.JJJSSJ != null) { eitity.JJJSSJ = model.JJJSSJ.ToString(); }
                            if (!(string.IsNullOrEmpty(model.ZJCGSL) || model.ZJCGSL == "— —" || model.ZJCGSL == "*")) { eitity.ZJCGSL = model.ZJCGSL; }
                            if (!(string.IsNullOrEmpty(model.ZJCGBL) || model.ZJCGBL == "— —" || model.ZJCGBL == "*")) { eitity.ZJCGBL = model.ZJCGBL; }
                            if (model.ZJKSSJ != null) { eitity.ZJKSSJ = model.ZJKSSJ; }
                            if (model.ZJJSSJ != null) { eitity.ZJJSSJ = model.ZJJSSJ; }

                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_CYSKWGQYDZGJMGDCGXX", List);

                        //受控外国企业收入纳税调整明细表
                        List<UC_SB_SKWGLRFPEntity> List1 = new List<UC_SB_SKWGLRFPEntity>();
                        // profitGrid rows carry only the WB1, WB2, WZ1 and WZ2 columns, guarded
                        // against "— —" and "*" like the shareholder rows above.
                        foreach (var model in profitGrid.DataSource)
                        {
                            UC_SB_SKWGLRFPEntity eitity = new UC_SB_SKWGLRFPEntity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!string.IsNullOrEmpty(model.ID.ToString())) { eitity.CZWDXH = model.ID; }
                            if (!(string.IsNullOrEmpty(model.WB1) || model.WB1 == "— —" || model.WB1 == "*")) { eitity.WB1 = model.WB1; }
                            if (!(string.IsNullOrEmpty(model.WB2) || model.WB2 == "— —" || model.WB2 == "*")) { eitity.WB2 = model.WB2; }
                            if (!(string.IsNullOrEmpty(model.WZ1) || model.WZ1 == "— —" || model.WZ1 == "*")) { eitity.WZ1 = model.WZ1; }
                            if (!(string.IsNullOrEmpty(model.WZ2) || model.WZ2 == "— —" || model.WZ2 == "*")) { eitity.WZ2 = model.WZ2; }

                            eitity.BES = model.BES;
                            List1.Add(eitity);
                        }
                        // Both keys of this tab, "M_CYSKWGQYDZGJMGDCGXX" and "M_SKWGLRFP", lack
                        // the SB_ part used by most other keys.
                        result.Add("M_SKWGLRFP", List1);
                    }

                    if (summaryInfoTab.Visibility == System.Windows.Visibility.Visible)
                    {
                        List<UC_SB_SDSNBAHZNSYBAYHXXQDEntity> List = new List<UC_SB_SDSNBAHZNSYBAYHXXQDEntity>();
                        // Rows of rdgM_SB_SDSNBAHZNSYBAYHXXQD are copied when summaryInfoTab is
                        // visible, with NSRSBH, NSRMC, YHXMMC and FZJGZGSWJG under their own
                        // names.
                        foreach (var model in rdgM_SB_SDSNBAHZNSYBAYHXXQD.DataSource)
                        {
                            UC_SB_SDSNBAHZNSYBAYHXXQDEntity eitity = new UC_SB_SDSNBAHZNSYBAYHXXQDEntity();
                            eitity.CZWDBH = CZWDBH;
                            eitity.ZJ = model.ZJ;
                            if (!(string.IsNullOrEmpty(model.NSRSBH) || model.NSRSBH == "*" || model.NSRSBH == "*")) { eitity.NSRSBH = model.NSRSBH; }
                            if (!(string.IsNullOrEmpty(model.NSRMC) || model.NSRMC == "*" || model.NSRMC == "*")) { eitity.NSRMC = model.NSRMC; }
                            if (!(string.IsNullOrEmpty(model.YHXMMC) || model.YHXMMC == "*" || model.YHXMMC == "*")) { eitity.YHXMMC = model.YHXMMC; }
                            if (!(string.IsNullOrEmpty(model.FZJGZGSWJG) || model.FZJGZGSWJG == "*" || model.FZJGZGSWJG == "*")) { eitity.FZJGZGSWJG = model.FZJGZGSWJG; }
                            // CZWDXH is set through Convert.ToInt16 on the ID value itself rather
                            // than on its text as with short.Parse above. A value outside -32768
                            // to 32767 throws OverflowException, which aborts the mapping.
                            eitity.CZWDXH = Convert.ToInt16(model.ID);

                            eitity.BES = model.BES;
                            List.Add(eitity);
                        }
                        result.Add("M_SB_SDSNBAHZNSYBAYHXXQD", List);
                    }
                }

                #endregion

                // This is reached only when every enabled block finished without an exception, so
                // the dictionary holds the two base keys plus one or more keys for each visible
                // tab.
                return result;
            }
            catch (Exception objEx)
            {
                // The caught exception is thrown again unchanged in type, so a parse, conversion
                // or null failure in any block reaches the caller and no result is returned.
                throw objEx;
            }
        }
    }
}
