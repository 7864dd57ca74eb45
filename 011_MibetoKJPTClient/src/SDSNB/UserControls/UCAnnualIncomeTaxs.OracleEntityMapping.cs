/*
 * Turns the rows currently bound to the report's grids into the web service's entity types, one
 * list per table keyed by table name, all tagged with the document number CZWDBH. Every block
 * follows one pattern: a new service entity per grid row, with CZWDBH and ZJ copied, the row ID
 * stored as the short CZWDXH, and the row state BES converted with ToProxyState. Within each block
 * a text field is copied or parsed only when it is non-empty and not "*". Numeric fields are
 * parsed from the grid's strings, so one unreadable value throws and abandons the whole
 * conversion, since nothing here catches. Two further tables are added only when their tabs are
 * visible, and DevelopmentExpenseRows converts both research-expense grids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;
using ClientEntity = Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑（报表数据转网上申报（Oracle）实体，取自 004 的旧版）
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// 填报表数据转化为申报表数据
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // Keys follow the local entity name without the Entity suffix, for example
            // M_SB_SDSNBA000000MX1. Add throws on a repeated key, so each table may be added only
            // once.
            Dictionary<string, object> TotalValue = new Dictionary<string, object>();//存储所有的数据，返回此对象。

            //A000000
            #region 基础信息（不适用行业）
            //基础信息（不适用行业）明细1
            List<MibetoService.SB_SDSNBA000000MX1Entity> OracleT000000MX1EntityList = new List<MibetoService.SB_SDSNBA000000MX1Entity>();
            // The foreach casts each bound row to the shareholder entity type, so a row of any
            // other type in the grid throws InvalidCastException.
            foreach (ClientEntity.M_SB_SDSNBA000000MX1Entity c in this.ShareholderGrid.DataSource)
            {
                MibetoService.SB_SDSNBA000000MX1Entity OracleT000000MX1Entity = new MibetoService.SB_SDSNBA000000MX1Entity();
                // Every entity carries the CZWDBH passed in, which ties all rows of all tables to
                // the same document.
                OracleT000000MX1Entity.CZWDBH = CZWDBH;
                // ZJ is copied without any check, whatever it holds.
                OracleT000000MX1Entity.ZJ = c.ZJ;
                // A name is copied only when the cell holds text other than "*". An empty or "*"
                // cell leaves the service property at its default, so the placeholder is never
                // sent.
                if (!String.IsNullOrEmpty(c.GDMC) && c.GDMC != "*" && c.GDMC != "*")
                    OracleT000000MX1Entity.GDMC = c.GDMC;
                // ID becomes CZWDXH through Convert.ToInt16, which throws OverflowException above
                // 32767. A null ID leaves CZWDXH unset.
                if (c.ID != null)
                    OracleT000000MX1Entity.CZWDXH = Convert.ToInt16(c.ID);
                // The stored value of the certificate type selection, ZJZLValue, is what is sent
                // as ZJZL.
                if (!String.IsNullOrEmpty(c.ZJZLValue) && c.ZJZLValue != "*" && c.ZJZLValue != "*")
                    OracleT000000MX1Entity.ZJZL = c.ZJZLValue;
                if (!String.IsNullOrEmpty(c.ZJHM) && c.ZJHM != "*" && c.ZJHM != "*")
                    OracleT000000MX1Entity.ZJHM = c.ZJHM;
                // JJXZDM is sent under the service name JJXZ, and GJZCDDM is sent as GJ, because
                // the two entity types name these columns differently.
                if (!String.IsNullOrEmpty(c.JJXZDM) && c.JJXZDM != "*" && c.JJXZDM != "*")
                    OracleT000000MX1Entity.JJXZ = c.JJXZDM;
                // TZBL stays text for this table and is not parsed.
                if (!String.IsNullOrEmpty(c.TZBL) && c.TZBL != "*" && c.TZBL != "*")
                    OracleT000000MX1Entity.TZBL = c.TZBL;
                if (!String.IsNullOrEmpty(c.GJZCDDM) && c.GJZCDDM != "*" && c.GJZCDDM != "*")
                    OracleT000000MX1Entity.GJ = c.GJZCDDM;
                // BES, the row state, is converted to the service's form so that each row reaches
                // the service with its edit state.
                OracleT000000MX1Entity.BES = c.BES.ToProxyState();
                // List order follows the grid's row order.
                OracleT000000MX1EntityList.Add(OracleT000000MX1Entity);
            }
            TotalValue.Add("M_SB_SDSNBA000000MX1", OracleT000000MX1EntityList);
            //基础信息（不适用行业）明细2
            List<MibetoService.SB_SDSNBA000000MX2Entity> OracleT000000MX2EntityList = new List<MibetoService.SB_SDSNBA000000MX2Entity>();
            // Investment rows use the same checks. BTZZMC, NSRSBH, TZBL, TZJE and ZCDZ are all
            // sent as text, and JJXZDM again becomes JJXZ.
            foreach (ClientEntity.M_SB_SDSNBA000000MX2Entity c in this.InvestmentGrid.DataSource)
            {
                MibetoService.SB_SDSNBA000000MX2Entity OracleT000000MX2Entity = new MibetoService.SB_SDSNBA000000MX2Entity();
                OracleT000000MX2Entity.CZWDBH = CZWDBH;
                OracleT000000MX2Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.BTZZMC) && c.BTZZMC != "*" && c.BTZZMC != "*")
                    OracleT000000MX2Entity.BTZZMC = c.BTZZMC;
                if (c.ID != null)
                    OracleT000000MX2Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JJXZDM) && c.JJXZDM != "*" && c.JJXZDM != "*")
                    OracleT000000MX2Entity.JJXZ = c.JJXZDM;
                if (!String.IsNullOrEmpty(c.NSRSBH) && c.NSRSBH != "*" && c.NSRSBH != "*")
                    OracleT000000MX2Entity.NSRSBH = c.NSRSBH;
                if (!String.IsNullOrEmpty(c.TZBL) && c.TZBL != "*" && c.TZBL != "*")
                    OracleT000000MX2Entity.TZBL = c.TZBL;
                if (!String.IsNullOrEmpty(c.TZJE) && c.TZJE != "*" && c.TZJE != "*")
                    OracleT000000MX2Entity.TZJE = c.TZJE;
                if (!String.IsNullOrEmpty(c.ZCDZ) && c.ZCDZ != "*" && c.ZCDZ != "*")
                    OracleT000000MX2Entity.ZCDZ = c.ZCDZ;
                OracleT000000MX2Entity.BES = c.BES.ToProxyState();
                OracleT000000MX2EntityList.Add(OracleT000000MX2Entity);
            }
            TotalValue.Add("M_SB_SDSNBA000000MX2", OracleT000000MX2EntityList);
            //基础信息（不适用行业）明细3
            List<MibetoService.SB_SDSNBA100000Entity> OracleT100000EntityList = new List<MibetoService.SB_SDSNBA100000Entity>();
            // ReportGrid holds the A100000 rows, which are sent under M_SB_SDSNBA100000 with HC,
            // LB and XM as text.
            foreach (ClientEntity.M_SB_SDSNBA100000Entity c in this.ReportGrid.DataSource)
            {
                MibetoService.SB_SDSNBA100000Entity OracleT100000Entity = new MibetoService.SB_SDSNBA100000Entity();
                OracleT100000Entity.CZWDBH = CZWDBH;
                OracleT100000Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT100000Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT100000Entity.CZWDXH = Convert.ToInt16(c.ID);
                // JE is parsed with Convert.ToDecimal under the current culture. Text the culture
                // cannot read, such as "abc", throws FormatException and stops the whole
                // conversion.
                if (!String.IsNullOrEmpty(c.JE) && c.JE != "*" && c.JE != "*")
                    OracleT100000Entity.JE = Convert.ToDecimal(c.JE);
                if (!String.IsNullOrEmpty(c.LB) && c.LB != "*" && c.LB != "*")
                    OracleT100000Entity.LB = c.LB;
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT100000Entity.XM = c.XM;
                OracleT100000Entity.BES = c.BES.ToProxyState();
                OracleT100000EntityList.Add(OracleT100000Entity);
            }
            TotalValue.Add("M_SB_SDSNBA100000", OracleT100000EntityList);
            #endregion

            #region 专项扣除纳税调整
            //专项扣除纳税调整明细1
            List<MibetoService.SB_SDSNBA101010Entity> OracleT101010EntityList = new List<MibetoService.SB_SDSNBA101010Entity>();
            // The special deduction tables 101010, 101020, 102010, 102020 and 103000 share one
            // shape: HC and XM as text and JE as a decimal, each from its own rdgM_SB_SDSNBA grid.
            foreach (ClientEntity.M_SB_SDSNBA101010Entity c in this.rdgM_SB_SDSNBA101010.DataSource)
            {
                MibetoService.SB_SDSNBA101010Entity OracleT101010Entity = new MibetoService.SB_SDSNBA101010Entity();
                OracleT101010Entity.CZWDBH = CZWDBH;
                OracleT101010Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT101010Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT101010Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JE) && c.JE != "*" && c.JE != "*")
                    OracleT101010Entity.JE = Convert.ToDecimal(c.JE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT101010Entity.XM = c.XM;
                OracleT101010Entity.BES = c.BES.ToProxyState();
                OracleT101010EntityList.Add(OracleT101010Entity);
            }
            TotalValue.Add("M_SB_SDSNBA101010", OracleT101010EntityList);
            //专项扣除纳税调整明细2
            List<MibetoService.SB_SDSNBA101020Entity> OracleT101020EntityList = new List<MibetoService.SB_SDSNBA101020Entity>();
            // Same HC, JE and XM mapping as 101010, taken from rdgM_SB_SDSNBA101020.
            foreach (ClientEntity.M_SB_SDSNBA101020Entity c in this.rdgM_SB_SDSNBA101020.DataSource)
            {
                MibetoService.SB_SDSNBA101020Entity OracleT101020Entity = new MibetoService.SB_SDSNBA101020Entity();
                OracleT101020Entity.CZWDBH = CZWDBH;
                OracleT101020Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT101020Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT101020Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JE) && c.JE != "*" && c.JE != "*")
                    OracleT101020Entity.JE = Convert.ToDecimal(c.JE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT101020Entity.XM = c.XM;
                OracleT101020Entity.BES = c.BES.ToProxyState();
                OracleT101020EntityList.Add(OracleT101020Entity);
            }
            TotalValue.Add("M_SB_SDSNBA101020", OracleT101020EntityList);
            //专项扣除纳税调整明细3
            List<MibetoService.SB_SDSNBA102010Entity> OracleT102010EntityList = new List<MibetoService.SB_SDSNBA102010Entity>();
            // Same mapping, taken from rdgM_SB_SDSNBA102010.
            foreach (ClientEntity.M_SB_SDSNBA102010Entity c in this.rdgM_SB_SDSNBA102010.DataSource)
            {
                MibetoService.SB_SDSNBA102010Entity OracleT102010Entity = new MibetoService.SB_SDSNBA102010Entity();
                OracleT102010Entity.CZWDBH = CZWDBH;
                OracleT102010Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT102010Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT102010Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JE) && c.JE != "*" && c.JE != "*")
                    OracleT102010Entity.JE = Convert.ToDecimal(c.JE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT102010Entity.XM = c.XM;
                OracleT102010Entity.BES = c.BES.ToProxyState();
                OracleT102010EntityList.Add(OracleT102010Entity);
            }
            TotalValue.Add("M_SB_SDSNBA102010", OracleT102010EntityList);
            //专项扣除纳税调整明细4
            List<MibetoService.SB_SDSNBA102020Entity> OracleT102020EntityList = new List<MibetoService.SB_SDSNBA102020Entity>();
            // Same mapping, taken from rdgM_SB_SDSNBA102020.
            foreach (ClientEntity.M_SB_SDSNBA102020Entity c in this.rdgM_SB_SDSNBA102020.DataSource)
            {
                MibetoService.SB_SDSNBA102020Entity OracleT102020Entity = new MibetoService.SB_SDSNBA102020Entity();
                OracleT102020Entity.CZWDBH = CZWDBH;
                OracleT102020Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT102020Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT102020Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JE) && c.JE != "*" && c.JE != "*")
                    OracleT102020Entity.JE = Convert.ToDecimal(c.JE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT102020Entity.XM = c.XM;
                OracleT102020Entity.BES = c.BES.ToProxyState();
                OracleT102020EntityList.Add(OracleT102020Entity);
            }
            TotalValue.Add("M_SB_SDSNBA102020", OracleT102020EntityList);
            //专项扣除纳税调整明细5
            List<MibetoService.SB_SDSNBA103000Entity> OracleT103000EntityList = new List<MibetoService.SB_SDSNBA103000Entity>();
            // Same mapping, taken from rdgM_SB_SDSNBA103000.
            foreach (ClientEntity.M_SB_SDSNBA103000Entity c in this.rdgM_SB_SDSNBA103000.DataSource)
            {
                MibetoService.SB_SDSNBA103000Entity OracleT103000Entity = new MibetoService.SB_SDSNBA103000Entity();
                OracleT103000Entity.CZWDBH = CZWDBH;
                OracleT103000Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT103000Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT103000Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JE) && c.JE != "*" && c.JE != "*")
                    OracleT103000Entity.JE = Convert.ToDecimal(c.JE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT103000Entity.XM = c.XM;
                OracleT103000Entity.BES = c.BES.ToProxyState();
                OracleT103000EntityList.Add(OracleT103000Entity);
            }
            TotalValue.Add("M_SB_SDSNBA103000", OracleT103000EntityList);
            #endregion

            #region 企业所得税弥补亏损纳税调整明细表
            //企业所得税弥补亏损纳税调整明细表明细
            List<MibetoService.SB_SDSNBA104000Entity> OracleT104000EntityList = new List<MibetoService.SB_SDSNBA104000Entity>();
            // Table 104000 sends its overseas payment columns under other names: JWZFCWFY,
            // JWZFGLFY and JWZFXSFY go to CWFYJWZF, GLFYJWZF and XSFYJWZF. CWFY, GLFY and XSFY
            // keep their names.
            foreach (ClientEntity.M_SB_SDSNBA104000Entity c in this.rdgM_SB_SDSNBA104000.DataSource)
            {
                MibetoService.SB_SDSNBA104000Entity OracleT104000Entity = new MibetoService.SB_SDSNBA104000Entity();
                OracleT104000Entity.CZWDBH = CZWDBH;
                OracleT104000Entity.ZJ = c.ZJ;
                // Each expense amount is parsed only when present, so an empty cell leaves the
                // service property at its default rather than zero.
                if (!String.IsNullOrEmpty(c.CWFY) && c.CWFY != "*" && c.CWFY != "*")
                    OracleT104000Entity.CWFY = Convert.ToDecimal(c.CWFY);
                if (!String.IsNullOrEmpty(c.GLFY) && c.GLFY != "*" && c.GLFY != "*")
                    OracleT104000Entity.GLFY = Convert.ToDecimal(c.GLFY);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT104000Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT104000Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JWZFCWFY) && c.JWZFCWFY != "*" && c.JWZFCWFY != "*")
                    OracleT104000Entity.CWFYJWZF = Convert.ToDecimal(c.JWZFCWFY);
                if (!String.IsNullOrEmpty(c.JWZFGLFY) && c.JWZFGLFY != "*" && c.JWZFGLFY != "*")
                    OracleT104000Entity.GLFYJWZF = Convert.ToDecimal(c.JWZFGLFY);
                if (!String.IsNullOrEmpty(c.JWZFXSFY) && c.JWZFXSFY != "*" && c.JWZFXSFY != "*")
                    OracleT104000Entity.XSFYJWZF = Convert.ToDecimal(c.JWZFXSFY);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT104000Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.XSFY) && c.XSFY != "*" && c.XSFY != "*")
                    OracleT104000Entity.XSFY = Convert.ToDecimal(c.XSFY);
                OracleT104000Entity.BES = c.BES.ToProxyState();
                OracleT104000EntityList.Add(OracleT104000Entity);
            }
            TotalValue.Add("M_SB_SDSNBA104000", OracleT104000EntityList);
            #endregion

            #region 企业所得税中央空调专项优惠扣除纳税调整明细表
            //企业所得税中央空调专项优惠扣除纳税调整明细表明细
            List<MibetoService.SB_SDSNBA105000Entity> OracleT105000EntityList = new List<MibetoService.SB_SDSNBA105000Entity>();
            // Table 105000 also skips cells that hold a single space, so " " is treated like an
            // empty cell instead of reaching Convert.ToDecimal, which cannot parse it.
            foreach (ClientEntity.M_SB_SDSNBA105000Entity c in this.rdgM_SB_SDSNBA105000.DataSource)
            {
                MibetoService.SB_SDSNBA105000Entity OracleT105000Entity = new MibetoService.SB_SDSNBA105000Entity();
                OracleT105000Entity.CZWDBH = CZWDBH;
                OracleT105000Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*" && c.HC != " ")
                    OracleT105000Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105000Entity.CZWDXH = Convert.ToInt16(c.ID);
                // SSJE, TJJE, TZJE and ZZJE are all parsed as decimals under that same rule.
                if (!String.IsNullOrEmpty(c.SSJE) && c.SSJE != "*" && c.SSJE != "*" && c.SSJE != " ")
                    OracleT105000Entity.SSJE = Convert.ToDecimal(c.SSJE);
                if (!String.IsNullOrEmpty(c.TJJE) && c.TJJE != "*" && c.TJJE != "*" && c.TJJE != " ")
                    OracleT105000Entity.TJJE = Convert.ToDecimal(c.TJJE);
                if (!String.IsNullOrEmpty(c.TZJE) && c.TZJE != "*" && c.TZJE != "*" && c.TZJE != " ")
                    OracleT105000Entity.TZJE = Convert.ToDecimal(c.TZJE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*" && c.XM != " ")
                    OracleT105000Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.ZZJE) && c.ZZJE != "*" && c.ZZJE != "*" && c.ZZJE != " ")
                    OracleT105000Entity.ZZJE = Convert.ToDecimal(c.ZZJE);
                OracleT105000Entity.BES = c.BES.ToProxyState();
                OracleT105000EntityList.Add(OracleT105000Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105000", OracleT105000EntityList);
            #endregion

            #region 企业所得税创投企业优惠案例明细表
            //企业所得税创投企业优惠案例明细表明细
            List<MibetoService.SB_SDSNBA105010Entity> OracleT105010EntityList = new List<MibetoService.SB_SDSNBA105010Entity>();
            // Table 105010 sends NSTZJE and SSJE as decimals and HC and XM as text, all under
            // their own names.
            foreach (ClientEntity.M_SB_SDSNBA105010Entity c in this.rdgM_SB_SDSNBA105010.DataSource)
            {
                MibetoService.SB_SDSNBA105010Entity OracleT105010Entity = new MibetoService.SB_SDSNBA105010Entity();
                OracleT105010Entity.CZWDBH = CZWDBH;
                OracleT105010Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105010Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105010Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.NSTZJE) && c.NSTZJE != "*" && c.NSTZJE != "*")
                    OracleT105010Entity.NSTZJE = Convert.ToDecimal(c.NSTZJE);
                if (!String.IsNullOrEmpty(c.SSJE) && c.SSJE != "*" && c.SSJE != "*")
                    OracleT105010Entity.SSJE = Convert.ToDecimal(c.SSJE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105010Entity.XM = c.XM;
                OracleT105010Entity.BES = c.BES.ToProxyState();
                OracleT105010EntityList.Add(OracleT105010Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105010", OracleT105010EntityList);
            #endregion

            #region 企业所得税大型回龙智能家用消费电子设备研发费明细表
            //企业所得税大型回龙智能家用消费电子设备研发费明细表明细
            List<MibetoService.SB_SDSNBA105020Entity> OracleT105020EntityList = new List<MibetoService.SB_SDSNBA105020Entity>();
            // Table 105020 parses HTJE, NSTZJE and the SSJEBN/SSJELJ and ZZJEBN/ZZJELJ pairs
            // separately, and every column keeps its name.
            foreach (ClientEntity.M_SB_SDSNBA105020Entity c in this.rdgM_SB_SDSNBA105020.DataSource)
            {
                MibetoService.SB_SDSNBA105020Entity OracleT105020Entity = new MibetoService.SB_SDSNBA105020Entity();
                OracleT105020Entity.CZWDBH = CZWDBH;
                OracleT105020Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105020Entity.HC = c.HC;
                if (!String.IsNullOrEmpty(c.HTJE) && c.HTJE != "*" && c.HTJE != "*")
                    OracleT105020Entity.HTJE = Convert.ToDecimal(c.HTJE);
                if (c.ID != null)
                    OracleT105020Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.NSTZJE) && c.NSTZJE != "*" && c.NSTZJE != "*")
                    OracleT105020Entity.NSTZJE = Convert.ToDecimal(c.NSTZJE);
                if (!String.IsNullOrEmpty(c.SSJEBN) && c.SSJEBN != "*" && c.SSJEBN != "*")
                    OracleT105020Entity.SSJEBN = Convert.ToDecimal(c.SSJEBN);
                if (!String.IsNullOrEmpty(c.SSJELJ) && c.SSJELJ != "*" && c.SSJELJ != "*")
                    OracleT105020Entity.SSJELJ = Convert.ToDecimal(c.SSJELJ);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105020Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.ZZJEBN) && c.ZZJEBN != "*" && c.ZZJEBN != "*")
                    OracleT105020Entity.ZZJEBN = Convert.ToDecimal(c.ZZJEBN);
                if (!String.IsNullOrEmpty(c.ZZJELJ) && c.ZZJELJ != "*" && c.ZZJELJ != "*")
                    OracleT105020Entity.ZZJELJ = Convert.ToDecimal(c.ZZJELJ);
                OracleT105020Entity.BES = c.BES.ToProxyState();
                OracleT105020EntityList.Add(OracleT105020Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105020", OracleT105020EntityList);
            #endregion

            #region 企业所得税高新技术企业优惠情况及明细表
            //企业所得税高新技术企业优惠情况及明细表明细
            List<MibetoService.SB_SDSNBA105030Entity> OracleT105030EntityList = new List<MibetoService.SB_SDSNBA105030Entity>();
            // Table 105030 sends most amounts under names prefixed with CZSY or CYSY. For example,
            // NSTZJECYSY becomes CYSYNSTZJE, SSJE becomes CYSYSSJE and ZZJE becomes CYSYZZJE,
            // while NSTZJE keeps its name.
            foreach (ClientEntity.M_SB_SDSNBA105030Entity c in this.rdgM_SB_SDSNBA105030.DataSource)
            {
                MibetoService.SB_SDSNBA105030Entity OracleT105030Entity = new MibetoService.SB_SDSNBA105030Entity();
                OracleT105030Entity.CZWDBH = CZWDBH;
                OracleT105030Entity.ZJ = c.ZJ;
                // CZTZDJSJC and CZTZDZMJZ go to CZSYCZTZDJSJC and CZSYCZTZDZMJZ.
                if (!String.IsNullOrEmpty(c.CZTZDJSJC) && c.CZTZDJSJC != "*" && c.CZTZDJSJC != "*")
                    OracleT105030Entity.CZSYCZTZDJSJC = Convert.ToDecimal(c.CZTZDJSJC);
                if (!String.IsNullOrEmpty(c.CZTZDZMJZ) && c.CZTZDZMJZ != "*" && c.CZTZDZMJZ != "*")
                    OracleT105030Entity.CZSYCZTZDZMJZ = Convert.ToDecimal(c.CZTZDZMJZ);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105030Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105030Entity.CZWDXH = Convert.ToInt16(c.ID);
                // KJQRDCZSDFSS is sent as CZSYKJQRDCZSDHSS. The two names differ beyond the
                // prefix, so this line has to be read rather than inferred from the others.
                if (!String.IsNullOrEmpty(c.KJQRDCZSDFSS) && c.KJQRDCZSDFSS != "*" && c.KJQRDCZSDFSS != "*")
                    OracleT105030Entity.CZSYKJQRDCZSDHSS = Convert.ToDecimal(c.KJQRDCZSDFSS);
                if (!String.IsNullOrEmpty(c.KJQRDCZSR) && c.KJQRDCZSR != "*" && c.KJQRDCZSR != "*")
                    OracleT105030Entity.CZSYKJQRDCZSR = Convert.ToDecimal(c.KJQRDCZSR);
                if (!String.IsNullOrEmpty(c.NSTZJE) && c.NSTZJE != "*" && c.NSTZJE != "*")
                    OracleT105030Entity.NSTZJE = Convert.ToDecimal(c.NSTZJE);
                if (!String.IsNullOrEmpty(c.NSTZJECYSY) && c.NSTZJECYSY != "*" && c.NSTZJECYSY != "*")
                    OracleT105030Entity.CYSYNSTZJE = Convert.ToDecimal(c.NSTZJECYSY);
                if (!String.IsNullOrEmpty(c.NSTZJECZSY) && c.NSTZJECZSY != "*" && c.NSTZJECZSY != "*")
                    OracleT105030Entity.CZSYNSTZJE = Convert.ToDecimal(c.NSTZJECZSY);
                if (!String.IsNullOrEmpty(c.SSJE) && c.SSJE != "*" && c.SSJE != "*")
                    OracleT105030Entity.CYSYSSJE = Convert.ToDecimal(c.SSJE);
                if (!String.IsNullOrEmpty(c.SSJSDCZSD) && c.SSJSDCZSD != "*" && c.SSJSDCZSD != "*")
                    OracleT105030Entity.CZSYSSJSDCZSD = Convert.ToDecimal(c.SSJSDCZSD);
                if (!String.IsNullOrEmpty(c.SSJSDCZSR) && c.SSJSDCZSR != "*" && c.SSJSDCZSR != "*")
                    OracleT105030Entity.CZSYSSJSDCZSR = Convert.ToDecimal(c.SSJSDCZSR);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105030Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.ZZJE) && c.ZZJE != "*" && c.ZZJE != "*")
                    OracleT105030Entity.CYSYZZJE = Convert.ToDecimal(c.ZZJE);
                OracleT105030Entity.BES = c.BES.ToProxyState();
                OracleT105030EntityList.Add(OracleT105030Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105030", OracleT105030EntityList);
            #endregion

            #region 企业所得税促进科技成果转化企业纳税优惠明细表
            //企业所得税促进科技成果转化企业纳税优惠明细表明细
            List<MibetoService.SB_SDSNBA105040Entity> OracleT105040EntityList = new List<MibetoService.SB_SDSNBA105040Entity>();
            // In table 105040, most cells also skip a single space, but JE, XM, YJRBNYNSJE and
            // ZCJE are checked only for empty and "*".
            foreach (ClientEntity.M_SB_SDSNBA105040Entity c in this.rdgM_SB_SDSNBA105040.DataSource)
            {
                MibetoService.SB_SDSNBA105040Entity OracleT105040Entity = new MibetoService.SB_SDSNBA105040Entity();
                OracleT105040Entity.CZWDBH = CZWDBH;
                OracleT105040Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.CZXZJ) && c.CZXZJ != "*" && c.CZXZJ != "*" && c.CZXZJ != " ")
                    OracleT105040Entity.CZXZJ = Convert.ToDecimal(c.CZXZJ);
                if (!String.IsNullOrEmpty(c.FYHZCJE) && c.FYHZCJE != "*" && c.FYHZCJE != "*" && c.FYHZCJE != " ")
                    OracleT105040Entity.FYHZCJE = Convert.ToDecimal(c.FYHZCJE);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*" && c.HC != " ")
                    OracleT105040Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105040Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JE) && c.JE != "*" && c.JE != "*")
                    OracleT105040Entity.JE = Convert.ToDecimal(c.JE);
                if (!String.IsNullOrEmpty(c.JRBNSYDJE) && c.JRBNSYDJE != "*" && c.JRBNSYDJE != "*" && c.JRBNSYDJE != " ")
                    OracleT105040Entity.JRBNSYDJE = Convert.ToDecimal(c.JRBNSYDJE);
                if (!String.IsNullOrEmpty(c.JYJE) && c.JYJE != "*" && c.JYJE != "*" && c.JYJE != " ")
                    OracleT105040Entity.JYJE = Convert.ToDecimal(c.JYJE);
                // QDND is sent as text, not parsed.
                if (!String.IsNullOrEmpty(c.QDND) && c.QDND != "*" && c.QDND != "*" && c.QDND != " ")
                    OracleT105040Entity.QDND = c.QDND;
                // The per-year columns QERND, QSANND, QSIND, QWUND and QYIND are parsed as
                // decimals and keep their names.
                if (!String.IsNullOrEmpty(c.QERND) && c.QERND != "*" && c.QERND != "*" && c.QERND != " ")
                    OracleT105040Entity.QERND = Convert.ToDecimal(c.QERND);
                if (!String.IsNullOrEmpty(c.QSANND) && c.QSANND != "*" && c.QSANND != "*" && c.QSANND != " ")
                    OracleT105040Entity.QSANND = Convert.ToDecimal(c.QSANND);
                if (!String.IsNullOrEmpty(c.QSIND) && c.QSIND != "*" && c.QSIND != "*" && c.QSIND != " ")
                    OracleT105040Entity.QSIND = Convert.ToDecimal(c.QSIND);
                if (!String.IsNullOrEmpty(c.QWUND) && c.QWUND != "*" && c.QWUND != "*" && c.QWUND != " ")
                    OracleT105040Entity.QWUND = Convert.ToDecimal(c.QWUND);
                if (!String.IsNullOrEmpty(c.QYIND) && c.QYIND != "*" && c.QYIND != "*" && c.QYIND != " ")
                    OracleT105040Entity.QYIND = Convert.ToDecimal(c.QYIND);
                if (!String.IsNullOrEmpty(c.SJCZJE) && c.SJCZJE != "*" && c.SJCZJE != "*" && c.SJCZJE != " ")
                    OracleT105040Entity.SJCZJE = Convert.ToDecimal(c.SJCZJE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105040Entity.XM = c.XM;
                // YJRBNYNSJE is sent as YJRBNYSSRJE.
                if (!String.IsNullOrEmpty(c.YJRBNYNSJE) && c.YJRBNYNSJE != "*" && c.YJRBNYNSJE != "*")
                    OracleT105040Entity.YJRBNYSSRJE = Convert.ToDecimal(c.YJRBNYNSJE);
                if (!String.IsNullOrEmpty(c.ZCJE) && c.ZCJE != "*" && c.ZCJE != "*")
                    OracleT105040Entity.ZCJE = Convert.ToDecimal(c.ZCJE);
                OracleT105040Entity.BES = c.BES.ToProxyState();
                OracleT105040EntityList.Add(OracleT105040Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105040", OracleT105040EntityList);
            #endregion

            #region 企业所得税优惠事项统计表
            //企业所得税优惠事项统计表明细
            List<MibetoService.SB_SDSNBA105050Entity> OracleT105050EntityList = new List<MibetoService.SB_SDSNBA105050Entity>();
            // Table 105050 keeps every name except YQNDZKCE, which is sent as YQNDLJJZKCE.
            // LJJZYHNDKCE, NSTZJE, SSGDKCL, SSJE and ZZJE are decimals.
            foreach (ClientEntity.M_SB_SDSNBA105050Entity c in this.rdgM_SB_SDSNBA105050.DataSource)
            {
                MibetoService.SB_SDSNBA105050Entity OracleT105050Entity = new MibetoService.SB_SDSNBA105050Entity();
                OracleT105050Entity.CZWDBH = CZWDBH;
                OracleT105050Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105050Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105050Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.LJJZYHNDKCE) && c.LJJZYHNDKCE != "*" && c.LJJZYHNDKCE != "*")
                    OracleT105050Entity.LJJZYHNDKCE = Convert.ToDecimal(c.LJJZYHNDKCE);
                if (!String.IsNullOrEmpty(c.NSTZJE) && c.NSTZJE != "*" && c.NSTZJE != "*")
                    OracleT105050Entity.NSTZJE = Convert.ToDecimal(c.NSTZJE);
                if (!String.IsNullOrEmpty(c.SSGDKCL) && c.SSGDKCL != "*" && c.SSGDKCL != "*")
                    OracleT105050Entity.SSGDKCL = Convert.ToDecimal(c.SSGDKCL);
                if (!String.IsNullOrEmpty(c.SSJE) && c.SSJE != "*" && c.SSJE != "*")
                    OracleT105050Entity.SSJE = Convert.ToDecimal(c.SSJE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105050Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.YQNDZKCE) && c.YQNDZKCE != "*" && c.YQNDZKCE != "*")
                    OracleT105050Entity.YQNDLJJZKCE = Convert.ToDecimal(c.YQNDZKCE);
                if (!String.IsNullOrEmpty(c.ZZJE) && c.ZZJE != "*" && c.ZZJE != "*")
                    OracleT105050Entity.ZZJE = Convert.ToDecimal(c.ZZJE);
                OracleT105050Entity.BES = c.BES.ToProxyState();
                OracleT105050EntityList.Add(OracleT105050Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105050", OracleT105050EntityList);
            #endregion

            #region 企业所得税固定资产加速折旧(扣除)优惠情况及明细表
            //企业所得税固定资产加速折旧(扣除)优惠明细表
            List<MibetoService.SB_SDSNBA105060Entity> OracleT105060EntityList = new List<MibetoService.SB_SDSNBA105060Entity>();
            // Table 105060 uses the plain HC, JE and XM shape.
            foreach (ClientEntity.M_SB_SDSNBA105060Entity c in this.rdgM_SB_SDSNBA105060.DataSource)
            {
                MibetoService.SB_SDSNBA105060Entity OracleT105060Entity = new MibetoService.SB_SDSNBA105060Entity();
                OracleT105060Entity.CZWDBH = CZWDBH;
                OracleT105060Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105060Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105060Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JE) && c.JE != "*" && c.JE != "*")
                    OracleT105060Entity.JE = Convert.ToDecimal(c.JE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105060Entity.XM = c.XM;
                OracleT105060Entity.BES = c.BES.ToProxyState();
                OracleT105060EntityList.Add(OracleT105060Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105060", OracleT105060EntityList);
            #endregion

            #region 企业所得税地方试点鼓励广东企业加计扣除优惠情况及明细表
            //企业所得税地方试点鼓励广东企业加计扣除优惠明细表
            List<MibetoService.SB_SDSNBA105070Entity> OracleT105070EntityList = new List<MibetoService.SB_SDSNBA105070Entity>();
            // Table 105070 sends SSJE as GYXJZSSJE, NSTZJEGYXJZ as GYXJZNSTZJE, ZZJEGYXJZ as
            // GYXJZZZJE, ZZJEFGYXJZ as FGYXJZZZJE and ASSGDDKCXE as GYXJZASSGDJSDKCXE. SZDWMC
            // stays text.
            foreach (ClientEntity.M_SB_SDSNBA105070Entity c in this.rdgM_SB_SDSNBA105070.DataSource)
            {
                MibetoService.SB_SDSNBA105070Entity OracleT105070Entity = new MibetoService.SB_SDSNBA105070Entity();
                OracleT105070Entity.CZWDBH = CZWDBH;
                OracleT105070Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.ASSGDDKCXE) && c.ASSGDDKCXE != "*" && c.ASSGDDKCXE != "*")
                    OracleT105070Entity.GYXJZASSGDJSDKCXE = Convert.ToDecimal(c.ASSGDDKCXE);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105070Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105070Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.NSTZJE) && c.NSTZJE != "*" && c.NSTZJE != "*")
                    OracleT105070Entity.NSTZJE = Convert.ToDecimal(c.NSTZJE);
                if (!String.IsNullOrEmpty(c.NSTZJEGYXJZ) && c.NSTZJEGYXJZ != "*" && c.NSTZJEGYXJZ != "*")
                    OracleT105070Entity.GYXJZNSTZJE = Convert.ToDecimal(c.NSTZJEGYXJZ);
                if (!String.IsNullOrEmpty(c.SSJE) && c.SSJE != "*" && c.SSJE != "*")
                    OracleT105070Entity.GYXJZSSJE = Convert.ToDecimal(c.SSJE);
                if (!String.IsNullOrEmpty(c.SZDWMC) && c.SZDWMC != "*" && c.SZDWMC != "*")
                    OracleT105070Entity.SZDWMC = c.SZDWMC;
                if (!String.IsNullOrEmpty(c.ZZJEFGYXJZ) && c.ZZJEFGYXJZ != "*" && c.ZZJEFGYXJZ != "*")
                    OracleT105070Entity.FGYXJZZZJE = Convert.ToDecimal(c.ZZJEFGYXJZ);
                if (!String.IsNullOrEmpty(c.ZZJEGYXJZ) && c.ZZJEGYXJZ != "*" && c.ZZJEGYXJZ != "*")
                    OracleT105070Entity.GYXJZZZJE = Convert.ToDecimal(c.ZZJEGYXJZ);
                OracleT105070Entity.BES = c.BES.ToProxyState();
                OracleT105070EntityList.Add(OracleT105070Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105070", OracleT105070EntityList);

            //企业所得税地方试点鼓励广东企业加计扣除优惠明细表子表
            List<MibetoService.SB_SDSNBA105070MXEntity> OracleT105070MXEntityList = new List<MibetoService.SB_SDSNBA105070MXEntity>();
            // Form105070Grid rows use the identical field mapping but go to their own MX entity
            // and key. The two mappings are written out separately, so a column change must be
            // made in both places.
            foreach (ClientEntity.M_SB_SDSNBA105070MXEntity c in this.Form105070Grid.DataSource)
            {
                MibetoService.SB_SDSNBA105070MXEntity OracleT105070MXEntity = new MibetoService.SB_SDSNBA105070MXEntity();
                OracleT105070MXEntity.CZWDBH = CZWDBH;
                OracleT105070MXEntity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.ASSGDDKCXE) && c.ASSGDDKCXE != "*" && c.ASSGDDKCXE != "*")
                    OracleT105070MXEntity.GYXJZASSGDJSDKCXE = Convert.ToDecimal(c.ASSGDDKCXE);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105070MXEntity.HC = c.HC;
                if (c.ID != null)
                    OracleT105070MXEntity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.NSTZJE) && c.NSTZJE != "*" && c.NSTZJE != "*")
                    OracleT105070MXEntity.NSTZJE = Convert.ToDecimal(c.NSTZJE);
                if (!String.IsNullOrEmpty(c.NSTZJEGYXJZ) && c.NSTZJEGYXJZ != "*" && c.NSTZJEGYXJZ != "*")
                    OracleT105070MXEntity.GYXJZNSTZJE = Convert.ToDecimal(c.NSTZJEGYXJZ);
                if (!String.IsNullOrEmpty(c.SSJE) && c.SSJE != "*" && c.SSJE != "*")
                    OracleT105070MXEntity.GYXJZSSJE = Convert.ToDecimal(c.SSJE);
                if (!String.IsNullOrEmpty(c.SZDWMC) && c.SZDWMC != "*" && c.SZDWMC != "*")
                    OracleT105070MXEntity.SZDWMC = c.SZDWMC;
                if (!String.IsNullOrEmpty(c.ZZJEFGYXJZ) && c.ZZJEFGYXJZ != "*" && c.ZZJEFGYXJZ != "*")
                    OracleT105070MXEntity.FGYXJZZZJE = Convert.ToDecimal(c.ZZJEFGYXJZ);
                if (!String.IsNullOrEmpty(c.ZZJEGYXJZ) && c.ZZJEGYXJZ != "*" && c.ZZJEGYXJZ != "*")
                    OracleT105070MXEntity.GYXJZZZJE = Convert.ToDecimal(c.ZZJEGYXJZ);
                OracleT105070MXEntity.BES = c.BES.ToProxyState();
                OracleT105070MXEntityList.Add(OracleT105070MXEntity);
            }
            TotalValue.Add("M_SB_SDSNBA105070MX", OracleT105070MXEntityList);
            #endregion

            #region 企业所得税投资额抵免优惠明细表
            //企业所得税投资额抵免优惠明细表明细
            List<MibetoService.SB_SDSNBA105080Entity> OracleT105080EntityList = new List<MibetoService.SB_SDSNBA105080Entity>();
            // Table 105080 comes from Form105080Grid and sends JE as NSTZJE. The other amounts go
            // under SSJE- or ZZJE-prefixed names, for example BNJSZJE becomes SSJEBNJSSJE, BNZJTXE
            // becomes ZZJEBNSJTXE and ZJTXE becomes SSJEBNZJTXE. TZYY and XM stay text.
            foreach (ClientEntity.M_SB_SDSNBA105080Entity c in this.Form105080Grid.DataSource)
            {
                MibetoService.SB_SDSNBA105080Entity OracleT105080Entity = new MibetoService.SB_SDSNBA105080Entity();
                OracleT105080Entity.CZWDBH = CZWDBH;
                OracleT105080Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.BNJSZJE) && c.BNJSZJE != "*" && c.BNJSZJE != "*")
                    OracleT105080Entity.SSJEBNJSSJE = Convert.ToDecimal(c.BNJSZJE);
                if (!String.IsNullOrEmpty(c.BNZJTXE) && c.BNZJTXE != "*" && c.BNZJTXE != "*")
                    OracleT105080Entity.ZZJEBNSJTXE = Convert.ToDecimal(c.BNZJTXE);
                if (!String.IsNullOrEmpty(c.GDZCJSZJE) && c.GDZCJSZJE != "*" && c.GDZCJSZJE != "*")
                    OracleT105080Entity.SSJEGDZCJSSJE = Convert.ToDecimal(c.GDZCJSZJE);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105080Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105080Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JE) && c.JE != "*" && c.JE != "*")
                    OracleT105080Entity.NSTZJE = Convert.ToDecimal(c.JE);
                // LJZJTXESSJE and LJZJTXEZZJE become SSJELJZJTXE and ZZJELJSJTXE.
                if (!String.IsNullOrEmpty(c.LJZJTXESSJE) && c.LJZJTXESSJE != "*" && c.LJZJTXESSJE != "*")
                    OracleT105080Entity.SSJELJZJTXE = Convert.ToDecimal(c.LJZJTXESSJE);
                if (!String.IsNullOrEmpty(c.LJZJTXEZZJE) && c.LJZJTXEZZJE != "*" && c.LJZJTXEZZJE != "*")
                    OracleT105080Entity.ZZJELJSJTXE = Convert.ToDecimal(c.LJZJTXEZZJE);
                if (!String.IsNullOrEmpty(c.TZYY) && c.TZYY != "*" && c.TZYY != "*")
                    OracleT105080Entity.TZYY = c.TZYY;
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105080Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.ZCJSJC) && c.ZCJSJC != "*" && c.ZCJSJC != "*")
                    OracleT105080Entity.SSJEZCJSJC = Convert.ToDecimal(c.ZCJSJC);
                if (!String.IsNullOrEmpty(c.ZCZZJE) && c.ZCZZJE != "*" && c.ZCZZJE != "*")
                    OracleT105080Entity.ZZJEZCZZJE = Convert.ToDecimal(c.ZCZZJE);
                if (!String.IsNullOrEmpty(c.ZJTXE) && c.ZJTXE != "*" && c.ZJTXE != "*")
                    OracleT105080Entity.SSJEBNZJTXE = Convert.ToDecimal(c.ZJTXE);
                OracleT105080Entity.BES = c.BES.ToProxyState();
                OracleT105080EntityList.Add(OracleT105080Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105080", OracleT105080EntityList);
            #endregion

            #region 企业所得税减免所得税优惠明细表
            //企业所得税减免所得税优惠明细表明细
            List<MibetoService.SB_2016SDSNBA105081Entity> OracleT105081EntityList = new List<MibetoService.SB_2016SDSNBA105081Entity>();
            // Table 105081 uses the 2016 entity types on both sides and is stored under
            // M_SB_2016SDSNBA105081.
            foreach (ClientEntity.M_SB_2016SDSNBA105081Entity c in this.Form105081Grid.DataSource)
            {
                MibetoService.SB_2016SDSNBA105081Entity OracleT105081Entity = new MibetoService.SB_2016SDSNBA105081Entity();
                OracleT105081Entity.CZWDBH = CZWDBH;
                OracleT105081Entity.ZJ = c.ZJ;
                // CZWDXH is set here without a null check. Convert.ToInt16 turns a null ID into 0.
                OracleT105081Entity.CZWDXH = Convert.ToInt16(c.ID);
                // Fields in this table are checked only for empty and "*". XH, XM and XM1 are sent
                // as text and all other columns as decimals under their own names.
                if (!String.IsNullOrEmpty(c.XH) && c.XH != "*")
                    OracleT105081Entity.XH = c.XH;
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*")
                    OracleT105081Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.XM1) && c.XM1 != "*")
                    OracleT105081Entity.XM1 = c.XM1;
                if (!String.IsNullOrEmpty(c.FWJZWYZ) && c.FWJZWYZ != "*")
                    OracleT105081Entity.FWJZWYZ = Convert.ToDecimal(c.FWJZWYZ);
                if (!String.IsNullOrEmpty(c.FWJZWSSZJKCE) && c.FWJZWSSZJKCE != "*")
                    OracleT105081Entity.FWJZWSSZJKCE = Convert.ToDecimal(c.FWJZWSSZJKCE);
                if (!String.IsNullOrEmpty(c.FJHCLCJXHQTSCSBYZ) && c.FJHCLCJXHQTSCSBYZ != "*")
                    OracleT105081Entity.FJHCLCJXHQTSCSBYZ = Convert.ToDecimal(c.FJHCLCJXHQTSCSBYZ);
                if (!String.IsNullOrEmpty(c.FJHCLCJXHQTSCSBSSZJKCE) && c.FJHCLCJXHQTSCSBSSZJKCE != "*")
                    OracleT105081Entity.FJHCLCJXHQTSCSBSSZJKCE = Convert.ToDecimal(c.FJHCLCJXHQTSCSBSSZJKCE);
                if (!String.IsNullOrEmpty(c.YSCJYHDXGDQJGJJJYZ) && c.YSCJYHDXGDQJGJJJYZ != "*")
                    OracleT105081Entity.YSCJYHDXGDQJGJJJYZ = Convert.ToDecimal(c.YSCJYHDXGDQJGJJJYZ);
                if (!String.IsNullOrEmpty(c.YSCJYHDXGDQJGJJJSSZJKCE) && c.YSCJYHDXGDQJGJJJSSZJKCE != "*")
                    OracleT105081Entity.YSCJYHDXGDQJGJJJSSZJKCE = Convert.ToDecimal(c.YSCJYHDXGDQJGJJJSSZJKCE);
                if (!String.IsNullOrEmpty(c.FJHCLCYWDYSGJYZ) && c.FJHCLCYWDYSGJYZ != "*")
                    OracleT105081Entity.FJHCLCYWDYSGJYZ = Convert.ToDecimal(c.FJHCLCYWDYSGJYZ);
                if (!String.IsNullOrEmpty(c.FJHCLCYWDYSGJSSZJKCE) && c.FJHCLCYWDYSGJSSZJKCE != "*")
                    OracleT105081Entity.FJHCLCYWDYSGJSSZJKCE = Convert.ToDecimal(c.FJHCLCYWDYSGJSSZJKCE);
                if (!String.IsNullOrEmpty(c.DZSBYZ) && c.DZSBYZ != "*")
                    OracleT105081Entity.DZSBYZ = Convert.ToDecimal(c.DZSBYZ);
                if (!String.IsNullOrEmpty(c.DZSBSSZJKCE) && c.DZSBSSZJKCE != "*")
                    OracleT105081Entity.DZSBSSZJKCE = Convert.ToDecimal(c.DZSBSSZJKCE);
                if (!String.IsNullOrEmpty(c.QTYZ) && c.QTYZ != "*" && c.QTYZ != "*")
                    OracleT105081Entity.QTYZ = Convert.ToDecimal(c.QTYZ);
                if (!String.IsNullOrEmpty(c.QTSSZJKCE) && c.QTSSZJKCE != "*")
                    OracleT105081Entity.QTSSZJKCE = Convert.ToDecimal(c.QTSSZJKCE);
                if (!String.IsNullOrEmpty(c.SSZJKCEHJYZ) && c.SSZJKCEHJYZ != "*")
                    OracleT105081Entity.SSZJKCEHJYZ = Convert.ToDecimal(c.SSZJKCEHJYZ);
                if (!String.IsNullOrEmpty(c.SSZJKCEHJKJZJE) && c.SSZJKCEHJKJZJE != "*")
                    OracleT105081Entity.SSZJKCEHJKJZJE = Convert.ToDecimal(c.SSZJKCEHJKJZJE);
                if (!String.IsNullOrEmpty(c.SSZJKCEHJZCZJE) && c.SSZJKCEHJZCZJE != "*")
                    OracleT105081Entity.SSZJKCEHJZCZJE = Convert.ToDecimal(c.SSZJKCEHJZCZJE);
                if (!String.IsNullOrEmpty(c.SSZJKCEHJSSZJE) && c.SSZJKCEHJSSZJE != "*")
                    OracleT105081Entity.SSZJKCEHJSSZJE = Convert.ToDecimal(c.SSZJKCEHJSSZJE);
                if (!String.IsNullOrEmpty(c.SSZJKCEHJNSJSE) && c.SSZJKCEHJNSJSE != "*")
                    OracleT105081Entity.SSZJKCEHJNSJSE = Convert.ToDecimal(c.SSZJKCEHJNSJSE);
                if (!String.IsNullOrEmpty(c.SSZJKCEHJJSZJYHTJE) && c.SSZJKCEHJJSZJYHTJE != "*")
                    OracleT105081Entity.SSZJKCEHJJSZJYHTJE = Convert.ToDecimal(c.SSZJKCEHJJSZJYHTJE);
                OracleT105081Entity.BES = c.BES.ToProxyState();
                OracleT105081EntityList.Add(OracleT105081Entity);
            }
            TotalValue.Add("M_SB_2016SDSNBA105081", OracleT105081EntityList);
            #endregion

            #region 符合条件的居民企业之间的股息、红利等权益性投资收益优惠明细表
            //符合条件的居民企业之间的股息、红利等权益性投资收益优惠明细表明细
            List<MibetoService.SB_SDSNBA105090Entity> OracleT105090EntityList = new List<MibetoService.SB_SDSNBA105090Entity>();
            // Table 105090 sends NSTZJE, SSJE and ZZJE as decimals and HC and XM as text.
            foreach (ClientEntity.M_SB_SDSNBA105090Entity c in this.rdgM_SB_SDSNBA105090.DataSource)
            {
                MibetoService.SB_SDSNBA105090Entity OracleT105090Entity = new MibetoService.SB_SDSNBA105090Entity();
                OracleT105090Entity.CZWDBH = CZWDBH;
                OracleT105090Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105090Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105090Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.NSTZJE) && c.NSTZJE != "*" && c.NSTZJE != "*")
                    OracleT105090Entity.NSTZJE = Convert.ToDecimal(c.NSTZJE);
                if (!String.IsNullOrEmpty(c.SSJE) && c.SSJE != "*" && c.SSJE != "*")
                    OracleT105090Entity.SSJE = Convert.ToDecimal(c.SSJE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105090Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.ZZJE) && c.ZZJE != "*" && c.ZZJE != "*")
                    OracleT105090Entity.ZZJE = Convert.ToDecimal(c.ZZJE);
                OracleT105090Entity.BES = c.BES.ToProxyState();
                OracleT105090EntityList.Add(OracleT105090Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105090", OracleT105090EntityList);
            #endregion

            #region 非营利组织免税优惠收入归集使用情况明细表
            //非营利组织免税优惠收入归集使用情况明细表明细1
            List<MibetoService.SB_SDSNBA105091MX1Entity> OracleT105091MX1EntityList = new List<MibetoService.SB_SDSNBA105091MX1Entity>();
            // The five 105091 detail tables, MX1 to MX5, each come from their own grid and share
            // one mapping: CZSR, JSJC, NSTZJE, PCSR, SSJE and ZZJE as decimals, and HC and XM as
            // text.
            foreach (ClientEntity.M_SB_SDSNBA105091MX1Entity c in this.rdgM_SB_SDSNBA105091MX1.DataSource)
            {
                MibetoService.SB_SDSNBA105091MX1Entity OracleT105091MX1Entity = new MibetoService.SB_SDSNBA105091MX1Entity();
                OracleT105091MX1Entity.CZWDBH = CZWDBH;
                OracleT105091MX1Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.CZSR) && c.CZSR != "*" && c.CZSR != "*")
                    OracleT105091MX1Entity.CZSR = Convert.ToDecimal(c.CZSR);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105091MX1Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105091MX1Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JSJC) && c.JSJC != "*" && c.JSJC != "*")
                    OracleT105091MX1Entity.JSJC = Convert.ToDecimal(c.JSJC);
                if (!String.IsNullOrEmpty(c.NSTZJE) && c.NSTZJE != "*" && c.NSTZJE != "*")
                    OracleT105091MX1Entity.NSTZJE = Convert.ToDecimal(c.NSTZJE);
                if (!String.IsNullOrEmpty(c.PCSR) && c.PCSR != "*" && c.PCSR != "*")
                    OracleT105091MX1Entity.PCSR = Convert.ToDecimal(c.PCSR);
                if (!String.IsNullOrEmpty(c.SSJE) && c.SSJE != "*" && c.SSJE != "*")
                    OracleT105091MX1Entity.SSJE = Convert.ToDecimal(c.SSJE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105091MX1Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.ZZJE) && c.ZZJE != "*" && c.ZZJE != "*")
                    OracleT105091MX1Entity.ZZJE = Convert.ToDecimal(c.ZZJE);
                OracleT105091MX1Entity.BES = c.BES.ToProxyState();
                OracleT105091MX1EntityList.Add(OracleT105091MX1Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105091MX1", OracleT105091MX1EntityList);

            //非营利组织免税优惠收入归集使用情况明细表明细2
            List<MibetoService.SB_SDSNBA105091MX2Entity> OracleT105091MX2EntityList = new List<MibetoService.SB_SDSNBA105091MX2Entity>();
            // Same mapping as MX1, taken from rdgM_SB_SDSNBA105091MX2.
            foreach (ClientEntity.M_SB_SDSNBA105091MX2Entity c in this.rdgM_SB_SDSNBA105091MX2.DataSource)
            {
                MibetoService.SB_SDSNBA105091MX2Entity OracleT105091MX2Entity = new MibetoService.SB_SDSNBA105091MX2Entity();
                OracleT105091MX2Entity.CZWDBH = CZWDBH;
                OracleT105091MX2Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.CZSR) && c.CZSR != "*" && c.CZSR != "*")
                    OracleT105091MX2Entity.CZSR = Convert.ToDecimal(c.CZSR);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105091MX2Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105091MX2Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JSJC) && c.JSJC != "*" && c.JSJC != "*")
                    OracleT105091MX2Entity.JSJC = Convert.ToDecimal(c.JSJC);
                if (!String.IsNullOrEmpty(c.NSTZJE) && c.NSTZJE != "*" && c.NSTZJE != "*")
                    OracleT105091MX2Entity.NSTZJE = Convert.ToDecimal(c.NSTZJE);
                if (!String.IsNullOrEmpty(c.PCSR) && c.PCSR != "*" && c.PCSR != "*")
                    OracleT105091MX2Entity.PCSR = Convert.ToDecimal(c.PCSR);
                if (!String.IsNullOrEmpty(c.SSJE) && c.SSJE != "*" && c.SSJE != "*")
                    OracleT105091MX2Entity.SSJE = Convert.ToDecimal(c.SSJE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105091MX2Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.ZZJE) && c.ZZJE != "*" && c.ZZJE != "*")
                    OracleT105091MX2Entity.ZZJE = Convert.ToDecimal(c.ZZJE);
                OracleT105091MX2Entity.BES = c.BES.ToProxyState();
                OracleT105091MX2EntityList.Add(OracleT105091MX2Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105091MX2", OracleT105091MX2EntityList);

            //非营利组织免税优惠收入归集使用情况明细表明细3
            List<MibetoService.SB_SDSNBA105091MX3Entity> OracleT105091MX3EntityList = new List<MibetoService.SB_SDSNBA105091MX3Entity>();
            // Same mapping, taken from rdgM_SB_SDSNBA105091MX3.
            foreach (ClientEntity.M_SB_SDSNBA105091MX3Entity c in this.rdgM_SB_SDSNBA105091MX3.DataSource)
            {
                MibetoService.SB_SDSNBA105091MX3Entity OracleT105091MX3Entity = new MibetoService.SB_SDSNBA105091MX3Entity();
                OracleT105091MX3Entity.CZWDBH = CZWDBH;
                OracleT105091MX3Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.CZSR) && c.CZSR != "*" && c.CZSR != "*")
                    OracleT105091MX3Entity.CZSR = Convert.ToDecimal(c.CZSR);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105091MX3Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105091MX3Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JSJC) && c.JSJC != "*" && c.JSJC != "*")
                    OracleT105091MX3Entity.JSJC = Convert.ToDecimal(c.JSJC);
                if (!String.IsNullOrEmpty(c.NSTZJE) && c.NSTZJE != "*" && c.NSTZJE != "*")
                    OracleT105091MX3Entity.NSTZJE = Convert.ToDecimal(c.NSTZJE);
                if (!String.IsNullOrEmpty(c.PCSR) && c.PCSR != "*" && c.PCSR != "*")
                    OracleT105091MX3Entity.PCSR = Convert.ToDecimal(c.PCSR);
                if (!String.IsNullOrEmpty(c.SSJE) && c.SSJE != "*" && c.SSJE != "*")
                    OracleT105091MX3Entity.SSJE = Convert.ToDecimal(c.SSJE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105091MX3Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.ZZJE) && c.ZZJE != "*" && c.ZZJE != "*")
                    OracleT105091MX3Entity.ZZJE = Convert.ToDecimal(c.ZZJE);
                OracleT105091MX3Entity.BES = c.BES.ToProxyState();
                OracleT105091MX3EntityList.Add(OracleT105091MX3Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105091MX3", OracleT105091MX3EntityList);

            //非营利组织免税优惠收入归集使用情况明细表明细4
            List<MibetoService.SB_SDSNBA105091MX4Entity> OracleT105091MX4EntityList = new List<MibetoService.SB_SDSNBA105091MX4Entity>();
            // Same mapping, taken from rdgM_SB_SDSNBA105091MX4.
            foreach (ClientEntity.M_SB_SDSNBA105091MX4Entity c in this.rdgM_SB_SDSNBA105091MX4.DataSource)
            {
                MibetoService.SB_SDSNBA105091MX4Entity OracleT105091MX4Entity = new MibetoService.SB_SDSNBA105091MX4Entity();
                OracleT105091MX4Entity.CZWDBH = CZWDBH;
                OracleT105091MX4Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.CZSR) && c.CZSR != "*" && c.CZSR != "*")
                    OracleT105091MX4Entity.CZSR = Convert.ToDecimal(c.CZSR);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105091MX4Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105091MX4Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JSJC) && c.JSJC != "*" && c.JSJC != "*")
                    OracleT105091MX4Entity.JSJC = Convert.ToDecimal(c.JSJC);
                if (!String.IsNullOrEmpty(c.NSTZJE) && c.NSTZJE != "*" && c.NSTZJE != "*")
                    OracleT105091MX4Entity.NSTZJE = Convert.ToDecimal(c.NSTZJE);
                if (!String.IsNullOrEmpty(c.PCSR) && c.PCSR != "*" && c.PCSR != "*")
                    OracleT105091MX4Entity.PCSR = Convert.ToDecimal(c.PCSR);
                if (!String.IsNullOrEmpty(c.SSJE) && c.SSJE != "*" && c.SSJE != "*")
                    OracleT105091MX4Entity.SSJE = Convert.ToDecimal(c.SSJE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105091MX4Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.ZZJE) && c.ZZJE != "*" && c.ZZJE != "*")
                    OracleT105091MX4Entity.ZZJE = Convert.ToDecimal(c.ZZJE);
                OracleT105091MX4Entity.BES = c.BES.ToProxyState();
                OracleT105091MX4EntityList.Add(OracleT105091MX4Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105091MX4", OracleT105091MX4EntityList);

            //非营利组织免税优惠收入归集使用情况明细表明细5
            List<MibetoService.SB_SDSNBA105091MX5Entity> OracleT105091MX5EntityList = new List<MibetoService.SB_SDSNBA105091MX5Entity>();
            // Same mapping, taken from rdgM_SB_SDSNBA105091MX5.
            foreach (ClientEntity.M_SB_SDSNBA105091MX5Entity c in this.rdgM_SB_SDSNBA105091MX5.DataSource)
            {
                MibetoService.SB_SDSNBA105091MX5Entity OracleT105091MX5Entity = new MibetoService.SB_SDSNBA105091MX5Entity();
                OracleT105091MX5Entity.CZWDBH = CZWDBH;
                OracleT105091MX5Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.CZSR) && c.CZSR != "*" && c.CZSR != "*")
                    OracleT105091MX5Entity.CZSR = Convert.ToDecimal(c.CZSR);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105091MX5Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105091MX5Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JSJC) && c.JSJC != "*" && c.JSJC != "*")
                    OracleT105091MX5Entity.JSJC = Convert.ToDecimal(c.JSJC);
                if (!String.IsNullOrEmpty(c.NSTZJE) && c.NSTZJE != "*" && c.NSTZJE != "*")
                    OracleT105091MX5Entity.NSTZJE = Convert.ToDecimal(c.NSTZJE);
                if (!String.IsNullOrEmpty(c.PCSR) && c.PCSR != "*" && c.PCSR != "*")
                    OracleT105091MX5Entity.PCSR = Convert.ToDecimal(c.PCSR);
                if (!String.IsNullOrEmpty(c.SSJE) && c.SSJE != "*" && c.SSJE != "*")
                    OracleT105091MX5Entity.SSJE = Convert.ToDecimal(c.SSJE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105091MX5Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.ZZJE) && c.ZZJE != "*" && c.ZZJE != "*")
                    OracleT105091MX5Entity.ZZJE = Convert.ToDecimal(c.ZZJE);
                OracleT105091MX5Entity.BES = c.BES.ToProxyState();
                OracleT105091MX5EntityList.Add(OracleT105091MX5Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105091MX5", OracleT105091MX5EntityList);
            #endregion

            #region 企业所得税减计收入优惠明细表
            //企业所得税减计收入优惠明细表明细
            List<MibetoService.SB_SDSNBA105100Entity> OracleT105100EntityList = new List<MibetoService.SB_SDSNBA105100Entity>();
            // Table 105100 comes from secondReportGrid. The service names move the TSXSWCL and
            // YBXSWCL part to the front: SSJETSXSWCL becomes TSXSWCLSSJE and ZZJEYBXSWCL becomes
            // YBXSWCLZZJE.
            foreach (ClientEntity.M_SB_SDSNBA105100Entity c in this.secondReportGrid.DataSource)
            {
                MibetoService.SB_SDSNBA105100Entity OracleT105100Entity = new MibetoService.SB_SDSNBA105100Entity();
                OracleT105100Entity.CZWDBH = CZWDBH;
                OracleT105100Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105100Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105100Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.NSTZJE) && c.NSTZJE != "*" && c.NSTZJE != "*")
                    OracleT105100Entity.NSTZJE = Convert.ToDecimal(c.NSTZJE);
                // NSTZJETSXSWCL is sent as TSXSWCLSTZJE, without the N that the YBXSWCL
                // counterpart keeps.
                if (!String.IsNullOrEmpty(c.NSTZJETSXSWCL) && c.NSTZJETSXSWCL != "*" && c.NSTZJETSXSWCL != "*")
                    OracleT105100Entity.TSXSWCLSTZJE = Convert.ToDecimal(c.NSTZJETSXSWCL);
                if (!String.IsNullOrEmpty(c.NSTZJEYBXSWCL) && c.NSTZJEYBXSWCL != "*" && c.NSTZJEYBXSWCL != "*")
                    OracleT105100Entity.YBXSWCLNSTZJE = Convert.ToDecimal(c.NSTZJEYBXSWCL);
                if (!String.IsNullOrEmpty(c.SSJETSXSWCL) && c.SSJETSXSWCL != "*" && c.SSJETSXSWCL != "*")
                    OracleT105100Entity.TSXSWCLSSJE = Convert.ToDecimal(c.SSJETSXSWCL);
                if (!String.IsNullOrEmpty(c.SSJEYBXSWCL) && c.SSJEYBXSWCL != "*" && c.SSJEYBXSWCL != "*")
                    OracleT105100Entity.YBXSWCLSSJE = Convert.ToDecimal(c.SSJEYBXSWCL);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105100Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.ZZJETSXSWCL) && c.ZZJETSXSWCL != "*" && c.ZZJETSXSWCL != "*")
                    OracleT105100Entity.TSXSWCLZZJE = Convert.ToDecimal(c.ZZJETSXSWCL);
                if (!String.IsNullOrEmpty(c.ZZJEYBXSWCL) && c.ZZJEYBXSWCL != "*" && c.ZZJEYBXSWCL != "*")
                    OracleT105100Entity.YBXSWCLZZJE = Convert.ToDecimal(c.ZZJEYBXSWCL);
                OracleT105100Entity.BES = c.BES.ToProxyState();
                OracleT105100EntityList.Add(OracleT105100Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105100", OracleT105100EntityList);
            #endregion

            #region 企业所得税研发费用加计扣除优惠明细表
            //企业所得税研发费用加计扣除优惠明细表明细
            List<MibetoService.SB_SDSNBA105110Entity> OracleT105110EntityList = new List<MibetoService.SB_SDSNBA105110Entity>();
            // Table 105110 uses the plain HC, JE and XM shape.
            foreach (ClientEntity.M_SB_SDSNBA105110Entity c in this.rdgM_SB_SDSNBA105110.DataSource)
            {
                MibetoService.SB_SDSNBA105110Entity OracleT105110Entity = new MibetoService.SB_SDSNBA105110Entity();
                OracleT105110Entity.CZWDBH = CZWDBH;
                OracleT105110Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105110Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105110Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JE) && c.JE != "*" && c.JE != "*")
                    OracleT105110Entity.JE = Convert.ToDecimal(c.JE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105110Entity.XM = c.XM;
                OracleT105110Entity.BES = c.BES.ToProxyState();
                OracleT105110EntityList.Add(OracleT105110Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105110", OracleT105110EntityList);
            #endregion

            #region 企业所得税广深科技创新走廊内高新技术企业税收优惠明细表
            //企业所得税广深科技创新走廊内高新技术企业税收优惠明细表明细
            List<MibetoService.SB_SDSNBA105120Entity> OracleT105120EntityList = new List<MibetoService.SB_SDSNBA105120Entity>();
            // Table 105120 sends NSTZJE, SSJE and ZZJE as decimals.
            foreach (ClientEntity.M_SB_SDSNBA105120Entity c in this.rdgM_SB_SDSNBA105120.DataSource)
            {
                MibetoService.SB_SDSNBA105120Entity OracleT105120Entity = new MibetoService.SB_SDSNBA105120Entity();
                OracleT105120Entity.CZWDBH = CZWDBH;
                OracleT105120Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT105120Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT105120Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.NSTZJE) && c.NSTZJE != "*" && c.NSTZJE != "*")
                    OracleT105120Entity.NSTZJE = Convert.ToDecimal(c.NSTZJE);
                if (!String.IsNullOrEmpty(c.SSJE) && c.SSJE != "*" && c.SSJE != "*")
                    OracleT105120Entity.SSJE = Convert.ToDecimal(c.SSJE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT105120Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.ZZJE) && c.ZZJE != "*" && c.ZZJE != "*")
                    OracleT105120Entity.ZZJE = Convert.ToDecimal(c.ZZJE);
                OracleT105120Entity.BES = c.BES.ToProxyState();
                OracleT105120EntityList.Add(OracleT105120Entity);
            }
            TotalValue.Add("M_SB_SDSNBA105120", OracleT105120EntityList);
            #endregion

            #region 企业所得税利得所得税申报表
            //企业所得税利得所得税申报表明细
            List<MibetoService.SB_SDSNBA106000Entity> OracleT106000EntityList = new List<MibetoService.SB_SDSNBA106000Entity>();
            // Table 106000 mixes types. KJZYHNDMBDKSE stays text, ND becomes an Int32 and the rest
            // are decimals. BNSJMBDYQNDKSE is sent as BNDSJMBDYQNDKSE.
            foreach (ClientEntity.M_SB_SDSNBA106000Entity c in this.rdgM_SB_SDSNBA106000.DataSource)
            {
                MibetoService.SB_SDSNBA106000Entity OracleT106000Entity = new MibetoService.SB_SDSNBA106000Entity();
                OracleT106000Entity.CZWDBH = CZWDBH;
                OracleT106000Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.BNSJMBDYQNDKSE) && c.BNSJMBDYQNDKSE != "*" && c.BNSJMBDYQNDKSE != "*")
                    OracleT106000Entity.BNDSJMBDYQNDKSE = Convert.ToDecimal(c.BNSJMBDYQNDKSE);
                if (!String.IsNullOrEmpty(c.DNKMBDKSE) && c.DNKMBDKSE != "*" && c.DNKMBDKSE != "*")
                    OracleT106000Entity.DNKMBDKSE = Convert.ToDecimal(c.DNKMBDKSE);
                if (!String.IsNullOrEmpty(c.HBFLZRKMBDKSE) && c.HBFLZRKMBDKSE != "*" && c.HBFLZRKMBDKSE != "*")
                    OracleT106000Entity.HBFLZRKMBDKSE = Convert.ToDecimal(c.HBFLZRKMBDKSE);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT106000Entity.HC = c.HC;
                if (!String.IsNullOrEmpty(c.HJ) && c.HJ != "*" && c.HJ != "*")
                    OracleT106000Entity.HJ = Convert.ToDecimal(c.HJ);
                if (c.ID != null)
                    OracleT106000Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.KJZYHNDMBDKSE) && c.KJZYHNDMBDKSE != "*" && c.KJZYHNDMBDKSE != "*")
                    OracleT106000Entity.KJZYHNDMBDKSE = c.KJZYHNDMBDKSE;
                // ND is parsed with Convert.ToInt32, so a year cell must hold a whole number.
                if (!String.IsNullOrEmpty(c.ND) && c.ND != "*" && c.ND != "*")
                    OracleT106000Entity.ND = Convert.ToInt32(c.ND);
                if (!String.IsNullOrEmpty(c.NSTZHSD) && c.NSTZHSD != "*" && c.NSTZHSD != "*")
                    OracleT106000Entity.NSTZHSD = Convert.ToDecimal(c.NSTZHSD);
                if (!String.IsNullOrEmpty(c.QERND) && c.QERND != "*" && c.QERND != "*")
                    OracleT106000Entity.QERND = Convert.ToDecimal(c.QERND);
                // QSANND is sent as QSANDU.
                if (!String.IsNullOrEmpty(c.QSANND) && c.QSANND != "*" && c.QSANND != "*")
                    OracleT106000Entity.QSANDU = Convert.ToDecimal(c.QSANND);
                if (!String.IsNullOrEmpty(c.QSIND) && c.QSIND != "*" && c.QSIND != "*")
                    OracleT106000Entity.QSIND = Convert.ToDecimal(c.QSIND);
                if (!String.IsNullOrEmpty(c.QYIND) && c.QYIND != "*" && c.QYIND != "*")
                    OracleT106000Entity.QYIND = Convert.ToDecimal(c.QYIND);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT106000Entity.XM = c.XM;
                OracleT106000Entity.BES = c.BES.ToProxyState();
                OracleT106000EntityList.Add(OracleT106000Entity);
            }
            TotalValue.Add("M_SB_SDSNBA106000", OracleT106000EntityList);
            #endregion

            #region 外国企业常驻代表机构应税所得税收入计算表
            //外国企业常驻代表机构应税所得税收入计算表明细
            List<MibetoService.SB_SDSNBA107010Entity> OracleT107010EntityList = new List<MibetoService.SB_SDSNBA107010Entity>();
            // Table 107010 uses the plain HC, JE and XM shape.
            foreach (ClientEntity.M_SB_SDSNBA107010Entity c in this.rdgM_SB_SDSNBA107010.DataSource)
            {
                MibetoService.SB_SDSNBA107010Entity OracleT107010Entity = new MibetoService.SB_SDSNBA107010Entity();
                OracleT107010Entity.CZWDBH = CZWDBH;
                OracleT107010Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT107010Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT107010Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JE) && c.JE != "*" && c.JE != "*")
                    OracleT107010Entity.JE = Convert.ToDecimal(c.JE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT107010Entity.XM = c.XM;
                OracleT107010Entity.BES = c.BES.ToProxyState();
                OracleT107010EntityList.Add(OracleT107010Entity);
            }
            TotalValue.Add("M_SB_SDSNBA107010", OracleT107010EntityList);
            #endregion

            #region 外国企业常驻代表机构收入、费用及利润情况表
            //外国企业常驻代表机构收入、费用及利润情况表明细
            List<MibetoService.SB_SDSNBA107011Entity> OracleT107011EntityList = new List<MibetoService.SB_SDSNBA107011Entity>();
            // Table 107011 has many renamed columns. BTZDQY and TZXZValue are sent as text under
            // BTZQYTB and TZXZTB.
            foreach (ClientEntity.M_SB_SDSNBA107011Entity c in this.rdgM_SB_SDSNBA107011.DataSource)
            {
                MibetoService.SB_SDSNBA107011Entity OracleT107011Entity = new MibetoService.SB_SDSNBA107011Entity();
                OracleT107011Entity.CZWDBH = CZWDBH;
                OracleT107011Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.BQSQYLJWFPLRHLJYYYXYBF) && c.BQSQYLJWFPLRHLJYYYXYBF != "*" && c.BQSQYLJWFPLRHLJYYYXYBF != "*")
                    OracleT107011Entity.BQSQYLJWFPLRHLJYYGJJYXYBF = Convert.ToDecimal(c.BQSQYLJWFPLRHLJYYYXYBF);
                if (!String.IsNullOrEmpty(c.BTZDQY) && c.BTZDQY != "*" && c.BTZDQY != "*")
                    OracleT107011Entity.BTZQYTB = c.BTZDQY;
                // This date is parsed with Convert.ToDateTime under the current culture and throws
                // FormatException when the text cannot be read as a date.
                if (!String.IsNullOrEmpty(c.BTZQYZCLRFPFZGJDSJ) && c.BTZQYZCLRFPFZGJDSJ != "*" && c.BTZQYZCLRFPFZGJDSJ != "*")
                    OracleT107011Entity.BTZQYZCLRFPHZGJDSJ = Convert.ToDateTime(c.BTZQYZCLRFPFZGJDSJ);
                if (!String.IsNullOrEmpty(c.CBTZDQYCHHJSZC) && c.CBTZDQYCHHJSZC != "*" && c.CBTZDQYCHHJSZC != "*")
                    OracleT107011Entity.CBTZQYCHHJSTZQDDZC = Convert.ToDecimal(c.CBTZDQYCHHJSZC);
                if (!String.IsNullOrEmpty(c.CHFJSTZXYBTZQYLJWFPLRHLJYYGJ) && c.CHFJSTZXYBTZQYLJWFPLRHLJYYGJ != "*" && c.CHFJSTZXYBTZQYLJWFPLRHLJYYGJ != "*")
                    OracleT107011Entity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ = Convert.ToDecimal(c.CHFJSTZXYBTZQYLJWFPLRHLJYYGJ);
                if (!String.IsNullOrEmpty(c.FDDBQZDQYQSSYZC) && c.FDDBQZDQYQSSYZC != "*" && c.FDDBQZDQYQSSYZC != "*")
                    OracleT107011Entity.FDDBTZQYQSSYZC = Convert.ToDecimal(c.FDDBQZDQYQSSYZC);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT107011Entity.HC = c.HC;
                if (!String.IsNullOrEmpty(c.HJ) && c.HJ != "*" && c.HJ != "*")
                    OracleT107011Entity.HJ = Convert.ToDecimal(c.HJ);
                if (c.ID != null)
                    OracleT107011Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JSTZBL) && c.JSTZBL != "*" && c.JSTZBL != "*")
                    OracleT107011Entity.JSTZBL = Convert.ToDecimal(c.JSTZBL);
                if (!String.IsNullOrEmpty(c.QDZCZCGSHCSTZCBBF) && c.QDZCZCGSHCSTZCBBF != "*" && c.QDZCZCGSHCSTZCBBF != "*")
                    OracleT107011Entity.QDZCZCGHSCSTZCBBF = Convert.ToDecimal(c.QDZCZCGSHCSTZCBBF);
                // SHCSTZCB is sent as SHCSTZBL.
                if (!String.IsNullOrEmpty(c.SHCSTZCB) && c.SHCSTZCB != "*" && c.SHCSTZCB != "*")
                    OracleT107011Entity.SHCSTZBL = Convert.ToDecimal(c.SHCSTZCB);
                if (!String.IsNullOrEmpty(c.TZBL) && c.TZBL != "*" && c.TZBL != "*")
                    OracleT107011Entity.TZBL = Convert.ToDecimal(c.TZBL);
                if (!String.IsNullOrEmpty(c.TZCB) && c.TZCB != "*" && c.TZCB != "*")
                    OracleT107011Entity.TZCB = Convert.ToDecimal(c.TZCB);
                if (!String.IsNullOrEmpty(c.TZXZValue) && c.TZXZValue != "*" && c.TZXZValue != "*")
                    OracleT107011Entity.TZXZTB = c.TZXZValue;
                // YJDGSBGSDGXHLDQYXTZSYJE becomes YJDGSYBGSDLXHLDQYXZTZSYJE, and the two YQRDGXSD
                // columns below move that part to the end of the service name.
                if (!String.IsNullOrEmpty(c.YJDGSBGSDGXHLDQYXTZSYJE) && c.YJDGSBGSDGXHLDQYXTZSYJE != "*" && c.YJDGSBGSDGXHLDQYXTZSYJE != "*")
                    OracleT107011Entity.YJDGSYBGSDLXHLDQYXZTZSYJE = Convert.ToDecimal(c.YJDGSBGSDGXHLDQYXTZSYJE);
                if (!String.IsNullOrEmpty(c.YQRDGXSDBTZQYQSJE) && c.YQRDGXSDBTZQYQSJE != "*" && c.YQRDGXSDBTZQYQSJE != "*")
                    OracleT107011Entity.BTZQYQSQRJEYQRDGXSD = Convert.ToDecimal(c.YQRDGXSDBTZQYQSJE);
                if (!String.IsNullOrEmpty(c.YQRDGXSDCHFJSTZJE) && c.YQRDGXSDCHFJSTZJE != "*" && c.YQRDGXSDCHFJSTZJE != "*")
                    OracleT107011Entity.CHHJSTZQRJEYQRDGXSD = Convert.ToDecimal(c.YQRDGXSDCHFJSTZJE);
                OracleT107011Entity.BES = c.BES.ToProxyState();
                OracleT107011EntityList.Add(OracleT107011Entity);
            }
            TotalValue.Add("M_SB_SDSNBA107011", OracleT107011EntityList);
            #endregion

            #region 跨地区经营汇总纳税企业年度现金、银行存款余额表
            //跨地区经营汇总纳税企业年度现金、银行存款余额表明细
            List<MibetoService.SB_SDSNBA107012Entity> OracleT107012EntityList = new List<MibetoService.SB_SDSNBA107012Entity>();
            // Table 107012 sends most ZHLY columns under ZGLY names. SCDCPMC, ZHLYDZY, ZYZHLYSBH,
            // ZYZHLYSYXQ, ZYZHLYQYSDSYFMLGDDBZ and the selection value SYZYZHLYQYSDSYFMLLBValue
            // all go as text.
            foreach (ClientEntity.M_SB_SDSNBA107012Entity c in this.rdgM_SB_SDSNBA107012.DataSource)
            {
                MibetoService.SB_SDSNBA107012Entity OracleT107012Entity = new MibetoService.SB_SDSNBA107012Entity();
                OracleT107012Entity.CZWDBH = CZWDBH;
                OracleT107012Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.FHTJDZHLYZYSCCPDSRZE) && c.FHTJDZHLYZYSCCPDSRZE != "*" && c.FHTJDZHLYZYSCCPDSRZE != "*")
                    OracleT107012Entity.FGTJDZGLYZYSCCPQDDSRZE = Convert.ToDecimal(c.FHTJDZHLYZYSCCPDSRZE);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT107012Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT107012Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.SCDCPMC) && c.SCDCPMC != "*" && c.SCDCPMC != "*")
                    OracleT107012Entity.SCDCPMC = c.SCDCPMC;
                if (!String.IsNullOrEmpty(c.SYZYZHLYQYSDSYFMLLBValue) && c.SYZYZHLYQYSDSYFMLLBValue != "*" && c.SYZYZHLYQYSDSYFMLLBValue != "*")
                    OracleT107012Entity.SYZYZGLYQYSDSYHMLLB = c.SYZYZHLYQYSDSYFMLLBValue;
                if (!String.IsNullOrEmpty(c.ZHLYDZY) && c.ZHLYDZY != "*" && c.ZHLYDZY != "*")
                    OracleT107012Entity.ZGLYDZY = c.ZHLYDZY;
                if (!String.IsNullOrEmpty(c.ZHLYDZYZSCCPCLDBL) && c.ZHLYDZYZSCCPCLDBL != "*" && c.ZHLYDZYZSCCPCLDBL != "*")
                    OracleT107012Entity.ZGLYDZYZSCCPCLDBL = Convert.ToDecimal(c.ZHLYDZYZSCCPCLDBL);
                if (!String.IsNullOrEmpty(c.ZHLYZYJJSR) && c.ZHLYZYJJSR != "*" && c.ZHLYZYJJSR != "*")
                    OracleT107012Entity.ZGLYZYJJSR = Convert.ToDecimal(c.ZHLYZYJJSR);
                if (!String.IsNullOrEmpty(c.ZYZHLYQYSDSYFMLGDDBZ) && c.ZYZHLYQYSDSYFMLGDDBZ != "*" && c.ZYZHLYQYSDSYFMLGDDBZ != "*")
                    OracleT107012Entity.ZYZGLYQYSDSYHMLGDDBZ = c.ZYZHLYQYSDSYFMLGDDBZ;
                if (!String.IsNullOrEmpty(c.ZYZHLYSBH) && c.ZYZHLYSBH != "*" && c.ZYZHLYSBH != "*")
                    OracleT107012Entity.ZYZGLYRDZSBH = c.ZYZHLYSBH;
                // ZYZHLYSQDSJ is parsed as a date under the current culture, like the date in
                // table 107011.
                if (!String.IsNullOrEmpty(c.ZYZHLYSQDSJ) && c.ZYZHLYSQDSJ != "*" && c.ZYZHLYSQDSJ != "*")
                    OracleT107012Entity.ZYZGLYRDZSQDSJ = Convert.ToDateTime(c.ZYZHLYSQDSJ);
                if (!String.IsNullOrEmpty(c.ZYZHLYSYXQ) && c.ZYZHLYSYXQ != "*" && c.ZYZHLYSYXQ != "*")
                    OracleT107012Entity.ZYZGLYRDZSYXJ = c.ZYZHLYSYXQ;
                OracleT107012Entity.BES = c.BES.ToProxyState();
                OracleT107012EntityList.Add(OracleT107012Entity);
            }
            TotalValue.Add("M_SB_SDSNBA107012", OracleT107012EntityList);
            #endregion

            #region 中国企业综合理财产品投资企业所得税情况明细表
            //中国企业综合理财产品投资企业所得税情况明细表明细
            List<MibetoService.SB_SDSNBA107013Entity> OracleT107013EntityList = new List<MibetoService.SB_SDSNBA107013Entity>();
            // Table 107013 uses the plain HC, JE and XM shape.
            foreach (ClientEntity.M_SB_SDSNBA107013Entity c in this.rdgM_SB_SDSNBA107013.DataSource)
            {
                MibetoService.SB_SDSNBA107013Entity OracleT107013Entity = new MibetoService.SB_SDSNBA107013Entity();
                OracleT107013Entity.CZWDBH = CZWDBH;
                OracleT107013Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT107013Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT107013Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JE) && c.JE != "*" && c.JE != "*")
                    OracleT107013Entity.JE = Convert.ToDecimal(c.JE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT107013Entity.XM = c.XM;
                OracleT107013Entity.BES = c.BES.ToProxyState();
                OracleT107013EntityList.Add(OracleT107013Entity);
            }
            TotalValue.Add("M_SB_SDSNBA107013", OracleT107013EntityList);
            #endregion

            #region 金融保险等固定资产加速折旧优惠事项表
            //金融保险等固定资产加速折旧优惠事项表明细
            List<MibetoService.SB_SDSNBA107014Entity> OracleT107014EntityList = new List<MibetoService.SB_SDSNBA107014Entity>();
            // Table 107014 sends YFXM as its only text column and every other column as a decimal.
            // Many names change, for example BNYFFYJJKCSEHJ becomes BNYFFYJJKCEGJ and WXZCJJTXE
            // becomes MXZCBNJJTXE.
            foreach (ClientEntity.M_SB_SDSNBA107014Entity c in this.rdgM_SB_SDSNBA107014.DataSource)
            {
                MibetoService.SB_SDSNBA107014Entity OracleT107014Entity = new MibetoService.SB_SDSNBA107014Entity();
                OracleT107014Entity.CZWDBH = CZWDBH;
                OracleT107014Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.BNXCWXZCDJE) && c.BNXCWXZCDJE != "*" && c.BNXCWXZCDJE != "*")
                    OracleT107014Entity.BNXCMXZCDJE = Convert.ToDecimal(c.BNXCWXZCDJE);
                if (!String.IsNullOrEmpty(c.BNXCWXZCDJJTXE) && c.BNXCWXZCDJJTXE != "*" && c.BNXCWXZCDJJTXE != "*")
                    OracleT107014Entity.BNXCMXZCJJTXE = Convert.ToDecimal(c.BNXCWXZCDJJTXE);
                if (!String.IsNullOrEmpty(c.BNYFFYJJKCSEHJ) && c.BNYFFYJJKCSEHJ != "*" && c.BNYFFYJJKCSEHJ != "*")
                    OracleT107014Entity.BNYFFYJJKCEGJ = Convert.ToDecimal(c.BNYFFYJJKCSEHJ);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT107014Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT107014Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JRBNSYDJE) && c.JRBNSYDJE != "*" && c.JRBNSYDJE != "*")
                    OracleT107014Entity.JRBNSYDJE = Convert.ToDecimal(c.JRBNSYDJE);
                if (!String.IsNullOrEmpty(c.JRBNYFYJJKCE) && c.JRBNYFYJJKCE != "*" && c.JRBNYFYJJKCE != "*")
                    OracleT107014Entity.JRBNYFFYJJKCE = Convert.ToDecimal(c.JRBNYFYJJKCE);
                if (!String.IsNullOrEmpty(c.KJJKCDYFFYHJ) && c.KJJKCDYFFYHJ != "*" && c.KJJKCDYFFYHJ != "*")
                    OracleT107014Entity.KJJKCDYFFYGJ = Convert.ToDecimal(c.KJJKCDYFFYHJ);
                if (!String.IsNullOrEmpty(c.KTKFJSDXCSYFXYYZDLCSYF) && c.KTKFJSDXCSYFXYYZDLCSYF != "*" && c.KTKFJSDXCSYFXYYZDLCSYF != "*")
                    OracleT107014Entity.KTKFJSDXCSYFXYYZDLCSYF = Convert.ToDecimal(c.KTKFJSDXCSYFXYYZDLCSYF);
                if (!String.IsNullOrEmpty(c.NDYFFYHJ) && c.NDYFFYHJ != "*" && c.NDYFFYHJ != "*")
                    OracleT107014Entity.NDYFFYGJ = Convert.ToDecimal(c.NDYFFYHJ);
                if (!String.IsNullOrEmpty(c.SJDZHFYFY) && c.SJDZHFYFY != "*" && c.SJDZHFYFY != "*")
                    OracleT107014Entity.SJZDZLHFYFY = Convert.ToDecimal(c.SJDZHFYFY);
                if (!String.IsNullOrEmpty(c.WXZCJJTXE) && c.WXZCJJTXE != "*" && c.WXZCJJTXE != "*")
                    OracleT107014Entity.MXZCBNJJTXE = Convert.ToDecimal(c.WXZCJJTXE);
                if (!String.IsNullOrEmpty(c.YFCGLZPSYSJDFY) && c.YFCGLZPSYSJDFY != "*" && c.YFCGLZPSYSJDFY != "*")
                    OracleT107014Entity.YFCGLZPSYSJDFY = Convert.ToDecimal(c.YFCGLZPSYSJDFY);
                if (!String.IsNullOrEmpty(c.YFHDZJXHDCLRLHDLFY) && c.YFHDZJXHDCLRLHDLFY != "*" && c.YFHDZJXHDCLRLHDLFY != "*")
                    OracleT107014Entity.YFHDZJXHDCLRLHDLFY = Convert.ToDecimal(c.YFHDZJXHDCLRLHDLFY);
                if (!String.IsNullOrEmpty(c.YFXM) && c.YFXM != "*" && c.YFXM != "*")
                    OracleT107014Entity.YFXM = c.YFXM;
                if (!String.IsNullOrEmpty(c.YQNDXCWXZCDJJTXE) && c.YQNDXCWXZCDJJTXE != "*" && c.YQNDXCWXZCDJJTXE != "*")
                    OracleT107014Entity.YQNDXCMXZCBNJJTXE = Convert.ToDecimal(c.YQNDXCWXZCDJJTXE);
                if (!String.IsNullOrEmpty(c.ZJCPDYGFYYPYJJYBCSGZF) && c.ZJCPDYGFYYPYJJYBCSGZF != "*" && c.ZJCPDYGFYYPYJJYBCSGZF != "*")
                    OracleT107014Entity.ZJSYHCPSZDYGFYYPYJJYBCSSDGZF = Convert.ToDecimal(c.ZJCPDYGFYYPYJJYBCSGZF);
                if (!String.IsNullOrEmpty(c.ZJCSDBQYZZRYFY) && c.ZJCSDBQYZZRYFY != "*" && c.ZJCSDBQYZZRYFY != "*")
                    OracleT107014Entity.ZJCSYFHDDBQYZZRYFY = Convert.ToDecimal(c.ZJCSDBQYZZRYFY);
                if (!String.IsNullOrEmpty(c.ZMYYYFHDDYGWXZCTXF) && c.ZMYYYFHDDYGWXZCTXF != "*" && c.ZMYYYFHDDYGWXZCTXF != "*")
                    OracleT107014Entity.ZMYYYFHDDYGMXZCTXF = Convert.ToDecimal(c.ZMYYYFHDDYGWXZCTXF);
                if (!String.IsNullOrEmpty(c.ZMYYYFHDDZJFZLFYXWFF) && c.ZMYYYFHDDZJFZLFYXWFF != "*" && c.ZMYYYFHDDZJFZLFYXWFF != "*")
                    OracleT107014Entity.ZMYYYFHDDYGSJFZLFYHWHF = Convert.ToDecimal(c.ZMYYYFHDDZJFZLFYXWFF);
                if (!String.IsNullOrEmpty(c.ZWBZSSRCLDCZXZJYYYFDBF) && c.ZWBZSSRCLDCZXZJYYYFDBF != "*" && c.ZWBZSSRCLDCZXZJYYYFDBF != "*")
                    OracleT107014Entity.ZWBZSSRCLDCZXZJYYYFDBF = Convert.ToDecimal(c.ZWBZSSRCLDCZXZJYYYFDBF);
                OracleT107014Entity.BES = c.BES.ToProxyState();
                OracleT107014EntityList.Add(OracleT107014Entity);
            }
            TotalValue.Add("M_SB_SDSNBA107014", OracleT107014EntityList);
            #endregion

            #region 软件集成电路企业优惠情况及明细表
            //软件集成电路企业优惠情况及明细表
            List<MibetoService.SB_SDSNBA107020Entity> OracleT107020EntityList = new List<MibetoService.SB_SDSNBA107020Entity>();
            // Table 107020 sends XMJME as JMSDS and XMSDE as XMSDS. NSTZE, XGSF, XMCB, XMSR and
            // YFTQJFY keep their names.
            foreach (ClientEntity.M_SB_SDSNBA107020Entity c in this.rdgM_SB_SDSNBA107020.DataSource)
            {
                MibetoService.SB_SDSNBA107020Entity OracleT107020Entity = new MibetoService.SB_SDSNBA107020Entity();
                OracleT107020Entity.CZWDBH = CZWDBH;
                OracleT107020Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT107020Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT107020Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.NSTZE) && c.NSTZE != "*" && c.NSTZE != "*")
                    OracleT107020Entity.NSTZE = Convert.ToDecimal(c.NSTZE);
                if (!String.IsNullOrEmpty(c.XGSF) && c.XGSF != "*" && c.XGSF != "*")
                    OracleT107020Entity.XGSF = Convert.ToDecimal(c.XGSF);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT107020Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.XMCB) && c.XMCB != "*" && c.XMCB != "*")
                    OracleT107020Entity.XMCB = Convert.ToDecimal(c.XMCB);
                if (!String.IsNullOrEmpty(c.XMJME) && c.XMJME != "*" && c.XMJME != "*")
                    OracleT107020Entity.JMSDS = Convert.ToDecimal(c.XMJME);
                if (!String.IsNullOrEmpty(c.XMSDE) && c.XMSDE != "*" && c.XMSDE != "*")
                    OracleT107020Entity.XMSDS = Convert.ToDecimal(c.XMSDE);
                if (!String.IsNullOrEmpty(c.XMSR) && c.XMSR != "*" && c.XMSR != "*")
                    OracleT107020Entity.XMSR = Convert.ToDecimal(c.XMSR);
                if (!String.IsNullOrEmpty(c.YFTQJFY) && c.YFTQJFY != "*" && c.YFTQJFY != "*")
                    OracleT107020Entity.YFTQJFY = Convert.ToDecimal(c.YFTQJFY);
                OracleT107020Entity.BES = c.BES.ToProxyState();
                OracleT107020EntityList.Add(OracleT107020Entity);
            }
            TotalValue.Add("M_SB_SDSNBA107020", OracleT107020EntityList);
            #endregion

            #region 集成电路生产企业投资项目免税政策执行情况明细表
            //集成电路生产企业投资项目免税政策执行情况明细表
            List<MibetoService.SB_SDSNBA107030Entity> OracleT107030EntityList = new List<MibetoService.SB_SDSNBA107030Entity>();
            // Table 107030 reads the 2016 local entity from rdgM_SB_2016SDSNBA107030, builds the
            // non-2016 service entity and is stored under M_SB_2016SDSNBA107030.
            foreach (ClientEntity.M_SB_2016SDSNBA107030Entity c in this.rdgM_SB_2016SDSNBA107030.DataSource)
            {
                MibetoService.SB_SDSNBA107030Entity OracleT107030Entity = new MibetoService.SB_SDSNBA107030Entity();
                OracleT107030Entity.CZWDBH = CZWDBH;
                OracleT107030Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT107030Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT107030Entity.CZWDXH = Convert.ToInt16(c.ID);
                // JE is assigned without parsing, so the service field receives the cell's text.
                if (!String.IsNullOrEmpty(c.JE) && c.JE != "*" && c.JE != "*")
                    OracleT107030Entity.JE = c.JE;
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT107030Entity.XM = c.XM;
                OracleT107030Entity.BES = c.BES.ToProxyState();
                OracleT107030EntityList.Add(OracleT107030Entity);
            }
            TotalValue.Add("M_SB_2016SDSNBA107030", OracleT107030EntityList);
            #endregion

            #region 集成电路生产企业技术转让免税政策执行情况明细表
            //集成电路生产企业技术转让免税政策执行情况明细表
            List<MibetoService.SB_SDSNBA107040Entity> OracleT107040EntityList = new List<MibetoService.SB_SDSNBA107040Entity>();
            // Table 107040 reads the 2016 local entity from GridA107040, parses JE as a decimal
            // and is stored under M_SB_2016SDSNBA107040.
            foreach (ClientEntity.M_SB_2016SDSNBA107040Entity c in this.GridA107040.DataSource)
            {
                MibetoService.SB_SDSNBA107040Entity OracleT107040Entity = new MibetoService.SB_SDSNBA107040Entity();
                OracleT107040Entity.CZWDBH = CZWDBH;
                OracleT107040Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT107040Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT107040Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JE) && c.JE != "*" && c.JE != "*")
                    OracleT107040Entity.JE = Convert.ToDecimal(c.JE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT107040Entity.XM = c.XM;
                OracleT107040Entity.BES = c.BES.ToProxyState();
                OracleT107040EntityList.Add(OracleT107040Entity);
            }
            TotalValue.Add("M_SB_2016SDSNBA107040", OracleT107040EntityList);
            #endregion

            #region 软件企业即征即退退税情况表-主表
            //软件企业即征即退退税情况表-主表
            List<MibetoService.SB_SDSNBA107041MXEntity> OracleT107041EntityList = new List<MibetoService.SB_SDSNBA107041MXEntity>();
            // Table 107041 rows go into the MX service entity, with NR parsed as a decimal and ZB
            // kept as text.
            foreach (ClientEntity.M_SB_SDSNBA107041Entity c in this.GridA107041.DataSource)
            {
                MibetoService.SB_SDSNBA107041MXEntity OracleT107041Entity = new MibetoService.SB_SDSNBA107041MXEntity();
                OracleT107041Entity.CZWDBH = CZWDBH;
                OracleT107041Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT107041Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT107041Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.NR) && c.NR != "*" && c.NR != "*")
                    OracleT107041Entity.NR = Convert.ToDecimal(c.NR);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT107041Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.ZB) && c.ZB != "*" && c.ZB != "*")
                    OracleT107041Entity.ZB = c.ZB;
                OracleT107041Entity.BES = c.BES.ToProxyState();
                OracleT107041EntityList.Add(OracleT107041Entity);
            }
            TotalValue.Add("M_SB_SDSNBA107041", OracleT107041EntityList);
            #endregion

            #region 软件企业即征即退退税情况表-附表
            //软件企业即征即退退税情况表-附表
            List<MibetoService.SB_SDSNBA107042MXEntity> OracleT107042EntityList = new List<MibetoService.SB_SDSNBA107042MXEntity>();
            // Table 107042 uses the same NR and ZB mapping into its own MX entity.
            foreach (ClientEntity.M_SB_SDSNBA107042Entity c in this.GridA107042.DataSource)
            {
                MibetoService.SB_SDSNBA107042MXEntity OracleT107042Entity = new MibetoService.SB_SDSNBA107042MXEntity();
                OracleT107042Entity.CZWDBH = CZWDBH;
                OracleT107042Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT107042Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT107042Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.NR) && c.NR != "*" && c.NR != "*")
                    OracleT107042Entity.NR = Convert.ToDecimal(c.NR);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT107042Entity.XM = c.XM;
                if (!String.IsNullOrEmpty(c.ZB) && c.ZB != "*" && c.ZB != "*")
                    OracleT107042Entity.ZB = c.ZB;
                OracleT107042Entity.BES = c.BES.ToProxyState();
                OracleT107042EntityList.Add(OracleT107042Entity);
            }
            TotalValue.Add("M_SB_SDSNBA107042", OracleT107042EntityList);
            #endregion

            #region 符合条件的文化事业建设费企业互斥性免税事项汇总表
            //符合条件的文化事业建设费企业互斥性免税事项汇总表
            List<MibetoService.SB_SDSNBA107050Entity> OracleT107050EntityList = new List<MibetoService.SB_SDSNBA107050Entity>();
            // Table 107050 also treats a single space as empty on every text column. ND stays
            // text, and BNYYDMDZYSBTZE is sent as BNYHDMDZYSBTZE.
            foreach (ClientEntity.M_SB_SDSNBA107050Entity c in this.GridA107050.DataSource)
            {
                MibetoService.SB_SDSNBA107050Entity OracleT107050Entity = new MibetoService.SB_SDSNBA107050Entity();
                OracleT107050Entity.CZWDBH = CZWDBH;
                OracleT107050Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.BNDMQYNSE) && c.BNDMQYNSE != "*" && c.BNDMQYNSE != "*" && c.BNDMQYNSE != " ")
                    OracleT107050Entity.BNDMQYNSE = Convert.ToDecimal(c.BNDMQYNSE);
                if (!String.IsNullOrEmpty(c.BNKDMSE) && c.BNKDMSE != "*" && c.BNKDMSE != "*" && c.BNKDMSE != " ")
                    OracleT107050Entity.BNKDMSE = Convert.ToDecimal(c.BNKDMSE);
                if (!String.IsNullOrEmpty(c.BNSJDMDGNDSE) && c.BNSJDMDGNDSE != "*" && c.BNSJDMDGNDSE != "*" && c.BNSJDMDGNDSE != " ")
                    OracleT107050Entity.BNSJDMDGNDSE = Convert.ToDecimal(c.BNSJDMDGNDSE);
                if (!String.IsNullOrEmpty(c.BNYYDMDZYSBTZE) && c.BNYYDMDZYSBTZE != "*" && c.BNYYDMDZYSBTZE != "*" && c.BNYYDMDZYSBTZE != " ")
                    OracleT107050Entity.BNYHDMDZYSBTZE = Convert.ToDecimal(c.BNYYDMDZYSBTZE);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*" && c.HC != " ")
                    OracleT107050Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT107050Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.KJZYHNDDMDSE) && c.KJZYHNDDMDSE != "*" && c.KJZYHNDDMDSE != "*" && c.KJZYHNDDMDSE != " ")
                    OracleT107050Entity.KJZYHNDDMDSE = Convert.ToDecimal(c.KJZYHNDDMDSE);
                if (!String.IsNullOrEmpty(c.ND) && c.ND != "*" && c.ND != "*" && c.ND != " ")
                    OracleT107050Entity.ND = c.ND;
                if (!String.IsNullOrEmpty(c.QERND) && c.QERND != "*" && c.QERND != "*" && c.QERND != " ")
                    OracleT107050Entity.QERND = Convert.ToDecimal(c.QERND);
                if (!String.IsNullOrEmpty(c.QSANND) && c.QSANND != "*" && c.QSANND != "*" && c.QSANND != " ")
                    OracleT107050Entity.QSANND = Convert.ToDecimal(c.QSANND);
                if (!String.IsNullOrEmpty(c.QSIND) && c.QSIND != "*" && c.QSIND != "*" && c.QSIND != " ")
                    OracleT107050Entity.QSIND = Convert.ToDecimal(c.QSIND);
                if (!String.IsNullOrEmpty(c.QWUND) && c.QWUND != "*" && c.QWUND != "*" && c.QWUND != " ")
                    OracleT107050Entity.QWUND = Convert.ToDecimal(c.QWUND);
                if (!String.IsNullOrEmpty(c.QYIND) && c.QYIND != "*" && c.QYIND != "*" && c.QYIND != " ")
                    OracleT107050Entity.QYIND = Convert.ToDecimal(c.QYIND);
                if (!String.IsNullOrEmpty(c.XJ) && c.XJ != "*" && c.XJ != "*" && c.XJ != " ")
                    OracleT107050Entity.XJ = Convert.ToDecimal(c.XJ);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*" && c.XM != " ")
                    OracleT107050Entity.XM = c.XM;
                OracleT107050Entity.BES = c.BES.ToProxyState();
                OracleT107050EntityList.Add(OracleT107050Entity);
            }
            TotalValue.Add("M_SB_SDSNBA107050", OracleT107050EntityList);
            #endregion

            #region 跨境应税行为免征消费税明细表
            //跨境应税行为免征消费税明细表
            List<MibetoService.SB_SDSNBA108000Entity> OracleT108000EntityList = new List<MibetoService.SB_SDSNBA108000Entity>();
            // Table 108000 comes from GridA108000. The country code GJDQDM goes into GJDQ and the
            // stored selection SLValue goes into SL; every other column is a decimal under its own
            // name.
            foreach (ClientEntity.M_SB_SDSNBA108000Entity c in this.GridA108000.DataSource)
            {
                MibetoService.SB_SDSNBA108000Entity OracleT108000Entity = new MibetoService.SB_SDSNBA108000Entity();
                OracleT108000Entity.CZWDBH = CZWDBH;
                OracleT108000Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.A12D5JSDDME) && c.A12D5JSDDME != "*" && c.A12D5JSDDME != "*")
                    OracleT108000Entity.A12D5JSDDME = Convert.ToDecimal(c.A12D5JSDDME);
                if (!String.IsNullOrEmpty(c.A25JSDDME) && c.A25JSDDME != "*" && c.A25JSDDME != "*")
                    OracleT108000Entity.A25JSDDME = Convert.ToDecimal(c.A25JSDDME);
                if (!String.IsNullOrEmpty(c.ADY12D5DSJSLJSDDME) && c.ADY12D5DSJSLJSDDME != "*" && c.ADY12D5DSJSLJSDDME != "*")
                    OracleT108000Entity.ADY12D5DSJSLJSDDME = Convert.ToDecimal(c.ADY12D5DSJSLJSDDME);
                if (!String.IsNullOrEmpty(c.BNKDMQWSDSE) && c.BNKDMQWSDSE != "*" && c.BNKDMQWSDSE != "*")
                    OracleT108000Entity.BNKDMQWSDSE = Convert.ToDecimal(c.BNKDMQWSDSE);
                if (!String.IsNullOrEmpty(c.BNKDMYQNDWDMJWSDSE) && c.BNKDMYQNDWDMJWSDSE != "*" && c.BNKDMYQNDWDMJWSDSE != "*")
                    OracleT108000Entity.BNKDMYQNDWDMJWSDSE = Convert.ToDecimal(c.BNKDMYQNDWDMJWSDSE);
                if (!String.IsNullOrEmpty(c.DJQLKS) && c.DJQLKS != "*" && c.DJQLKS != "*")
                    OracleT108000Entity.DJQLKS = Convert.ToDecimal(c.DJQLKS);
                if (!String.IsNullOrEmpty(c.DJQLKSDJWYNSSDE) && c.DJQLKSDJWYNSSDE != "*" && c.DJQLKSDJWYNSSDE != "*")
                    OracleT108000Entity.DJQLKSDJWYNSSDE = Convert.ToDecimal(c.DJQLKSDJWYNSSDE);
                if (!String.IsNullOrEmpty(c.GJDQDM) && c.GJDQDM != "*" && c.GJDQDM != "*")
                    OracleT108000Entity.GJDQ = c.GJDQDM;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT108000Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT108000Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JWSDDMSDSEDHJ) && c.JWSDDMSDSEDHJ != "*" && c.JWSDDMSDSEDHJ != "*")
                    OracleT108000Entity.JWSDDMSDSEDHJ = Convert.ToDecimal(c.JWSDDMSDSEDHJ);
                if (!String.IsNullOrEmpty(c.JWYNSSDE) && c.JWYNSSDE != "*" && c.JWYNSSDE != "*")
                    OracleT108000Entity.JWYNSSDE = Convert.ToDecimal(c.JWYNSSDE);
                if (!String.IsNullOrEmpty(c.MBQWQYNDKS) && c.MBQWQYNDKS != "*" && c.MBQWQYNDKS != "*")
                    OracleT108000Entity.MBQWQYNDKS = Convert.ToDecimal(c.MBQWQYNDKS);
                if (!String.IsNullOrEmpty(c.QWNSTZHSD) && c.QWNSTZHSD != "*" && c.QWNSTZHSD != "*")
                    OracleT108000Entity.QWNSTZHSD = Convert.ToDecimal(c.QWNSTZHSD);
                if (!String.IsNullOrEmpty(c.QWSDDMXE) && c.QWSDDMXE != "*" && c.QWSDDMXE != "*")
                    OracleT108000Entity.QWSDDMXE = Convert.ToDecimal(c.QWSDDMXE);
                if (!String.IsNullOrEmpty(c.QWSDKDMSE) && c.QWSDKDMSE != "*" && c.QWSDKDMSE != "*")
                    OracleT108000Entity.QWSDKDMSE = Convert.ToDecimal(c.QWSDKDMSE);
                if (!String.IsNullOrEmpty(c.QWSDYNSE) && c.QWSDYNSE != "*" && c.QWSDYNSE != "*")
                    OracleT108000Entity.QWSDYNSE = Convert.ToDecimal(c.QWSDYNSE);
                if (!String.IsNullOrEmpty(c.QWSQSD) && c.QWSQSD != "*" && c.QWSQSD != "*")
                    OracleT108000Entity.QWSQSD = Convert.ToDecimal(c.QWSQSD);
                if (!String.IsNullOrEmpty(c.SLValue) && c.SLValue != "*" && c.SLValue != "*")
                    OracleT108000Entity.SL = c.SLValue;
                if (!String.IsNullOrEmpty(c.WCGJWSDSDMXEDYE) && c.WCGJWSDSDMXEDYE != "*" && c.WCGJWSDSDMXEDYE != "*")
                    OracleT108000Entity.WCGJWSDSDMXEDYE = Convert.ToDecimal(c.WCGJWSDSDMXEDYE);
                if (!String.IsNullOrEmpty(c.XJ) && c.XJ != "*" && c.XJ != "*")
                    OracleT108000Entity.XJ = Convert.ToDecimal(c.XJ);
                OracleT108000Entity.BES = c.BES.ToProxyState();
                OracleT108000EntityList.Add(OracleT108000Entity);
            }
            TotalValue.Add("M_SB_SDSNBA108000", OracleT108000EntityList);
            #endregion

            #region 中国居民企业海外所得抵免税额计算表-主表
            //中国居民企业海外所得抵免税额计算表-主表
            List<MibetoService.SB_SDSNBA108010Entity> OracleT108010EntityList = new List<MibetoService.SB_SDSNBA108010Entity>();
            // Table 108010 sends GJDQDM as GJDQ and every other amount as a decimal under its own
            // name.
            foreach (ClientEntity.M_SB_SDSNBA108010Entity c in this.rdgM_SB_SDSNBA108010.DataSource)
            {
                MibetoService.SB_SDSNBA108010Entity OracleT108010Entity = new MibetoService.SB_SDSNBA108010Entity();
                OracleT108010Entity.CZWDBH = CZWDBH;
                OracleT108010Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.CCZRSD) && c.CCZRSD != "*" && c.CCZRSD != "*")
                    OracleT108010Entity.CCZRSD = Convert.ToDecimal(c.CCZRSD);
                if (!String.IsNullOrEmpty(c.FZJGYNSD) && c.FZJGYNSD != "*" && c.FZJGYNSD != "*")
                    OracleT108010Entity.FZJGYNSD = Convert.ToDecimal(c.FZJGYNSD);
                if (!String.IsNullOrEmpty(c.GJDQDM) && c.GJDQDM != "*" && c.GJDQDM != "*")
                    OracleT108010Entity.GJDQ = c.GJDQDM;
                if (!String.IsNullOrEmpty(c.GXHLDQYXTZSD) && c.GXHLDQYXTZSD != "*" && c.GXHLDQYXTZSD != "*")
                    OracleT108010Entity.GXHLDQYXTZSD = Convert.ToDecimal(c.GXHLDQYXTZSD);
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT108010Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT108010Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JJFDDSDSE) && c.JJFDDSDSE != "*" && c.JJFDDSDSE != "*")
                    OracleT108010Entity.JJFDDSDSE = Convert.ToDecimal(c.JJFDDSDSE);
                if (!String.IsNullOrEmpty(c.JWFZJGTZFTKCDYGCBFY) && c.JWFZJGTZFTKCDYGCBFY != "*" && c.JWFZJGTZFTKCDYGCBFY != "*")
                    OracleT108010Entity.JWFZJGTZFTKCDYGCBFY = Convert.ToDecimal(c.JWFZJGTZFTKCDYGCBFY);
                if (!String.IsNullOrEmpty(c.JWFZJGYZCNSTZE) && c.JWFZJGYZCNSTZE != "*" && c.JWFZJGYZCNSTZE != "*")
                    OracleT108010Entity.JWFZJGYZCNSTZE = Convert.ToDecimal(c.JWFZJGYZCNSTZE);
                if (!String.IsNullOrEmpty(c.JWSDKDMDSDSEXJ) && c.JWSDKDMDSDSEXJ != "*" && c.JWSDKDMDSDSEXJ != "*")
                    OracleT108010Entity.JWSDKDMDSDSEXJ = Convert.ToDecimal(c.JWSDKDMDSDSEXJ);
                if (!String.IsNullOrEmpty(c.JWSDTZDXGCPFYZC) && c.JWSDTZDXGCPFYZC != "*" && c.JWSDTZDXGCPFYZC != "*")
                    OracleT108010Entity.JWSDTZDXGCPFYZC = Convert.ToDecimal(c.JWSDTZDXGCPFYZC);
                if (!String.IsNullOrEmpty(c.JWSHSDXJ) && c.JWSHSDXJ != "*" && c.JWSHSDXJ != "*")
                    OracleT108010Entity.JWSHSDXJ = Convert.ToDecimal(c.JWSHSDXJ);
                if (!String.IsNullOrEmpty(c.JWSQSD) && c.JWSQSD != "*" && c.JWSQSD != "*")
                    OracleT108010Entity.JWSQSD = Convert.ToDecimal(c.JWSQSD);
                if (!String.IsNullOrEmpty(c.JWTZNSSD) && c.JWTZNSSD != "*" && c.JWTZNSSD != "*")
                    OracleT108010Entity.JWTZNSSD = Convert.ToDecimal(c.JWTZNSSD);
                if (!String.IsNullOrEmpty(c.LXSD) && c.LXSD != "*" && c.LXSD != "*")
                    OracleT108010Entity.LXSD = Convert.ToDecimal(c.LXSD);
                if (!String.IsNullOrEmpty(c.QTSD) && c.QTSD != "*" && c.QTSD != "*")
                    OracleT108010Entity.QTSD = Convert.ToDecimal(c.QTSD);
                if (!String.IsNullOrEmpty(c.TXQSYHSD) && c.TXQSYHSD != "*" && c.TXQSYHSD != "*")
                    OracleT108010Entity.TXQSYHSD = Convert.ToDecimal(c.TXQSYHSD);
                if (!String.IsNullOrEmpty(c.XSSSRRDMSE) && c.XSSSRRDMSE != "*" && c.XSSSRRDMSE != "*")
                    OracleT108010Entity.XSSSRRDMSE = Convert.ToDecimal(c.XSSSRRDMSE);
                if (!String.IsNullOrEmpty(c.ZJJNDSDSE) && c.ZJJNDSDSE != "*" && c.ZJJNDSDSE != "*")
                    OracleT108010Entity.ZJJNDSDSE = Convert.ToDecimal(c.ZJJNDSDSE);
                if (!String.IsNullOrEmpty(c.ZJSD) && c.ZJSD != "*" && c.ZJSD != "*")
                    OracleT108010Entity.ZJSD = Convert.ToDecimal(c.ZJSD);
                OracleT108010Entity.BES = c.BES.ToProxyState();
                OracleT108010EntityList.Add(OracleT108010Entity);
            }
            TotalValue.Add("M_SB_SDSNBA108010", OracleT108010EntityList);
            #endregion

            #region 中国居民企业海外所得抵免税额计算表-附表
            //中国居民企业海外所得抵免税额计算表-附表
            List<MibetoService.SB_SDSNBA108020Entity> OracleT108020EntityList = new List<MibetoService.SB_SDSNBA108020Entity>();
            // Table 108020 uses the same pattern: GJDQDM becomes GJDQ, and the year columns are
            // decimals with unchanged names.
            foreach (ClientEntity.M_SB_SDSNBA108020Entity c in this.rdgM_SB_SDSNBA108020.DataSource)
            {
                MibetoService.SB_SDSNBA108020Entity OracleT108020Entity = new MibetoService.SB_SDSNBA108020Entity();
                OracleT108020Entity.CZWDBH = CZWDBH;
                OracleT108020Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.BNFSDFSJKSE) && c.BNFSDFSJKSE != "*" && c.BNFSDFSJKSE != "*")
                    OracleT108020Entity.BNFSDFSJKSE = Convert.ToDecimal(c.BNFSDFSJKSE);
                if (!String.IsNullOrEmpty(c.BNFSDSJKSE) && c.BNFSDSJKSE != "*" && c.BNFSDSJKSE != "*")
                    OracleT108020Entity.BNFSDSJKSE = Convert.ToDecimal(c.BNFSDSJKSE);
                if (!String.IsNullOrEmpty(c.BNMBDYQNDFSJKSE) && c.BNMBDYQNDFSJKSE != "*" && c.BNMBDYQNDFSJKSE != "*")
                    OracleT108020Entity.BNMBDYQNDFSJKSE = Convert.ToDecimal(c.BNMBDYQNDFSJKSE);
                if (!String.IsNullOrEmpty(c.BNMBDYQNDSJKSE) && c.BNMBDYQNDSJKSE != "*" && c.BNMBDYQNDSJKSE != "*")
                    OracleT108020Entity.BNMBDYQNDSJKSE = Convert.ToDecimal(c.BNMBDYQNDSJKSE);
                if (!String.IsNullOrEmpty(c.GJDQDM) && c.GJDQDM != "*" && c.GJDQDM != "*")
                    OracleT108020Entity.GJDQ = c.GJDQDM;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT108020Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT108020Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JZYHNDBN) && c.JZYHNDBN != "*" && c.JZYHNDBN != "*")
                    OracleT108020Entity.JZYHNDBN = Convert.ToDecimal(c.JZYHNDBN);
                if (!String.IsNullOrEmpty(c.JZYHNDMBDFSJKSE) && c.JZYHNDMBDFSJKSE != "*" && c.JZYHNDMBDFSJKSE != "*")
                    OracleT108020Entity.JZYHNDMBDFSJKSE = Convert.ToDecimal(c.JZYHNDMBDFSJKSE);
                if (!String.IsNullOrEmpty(c.JZYHNDQERN) && c.JZYHNDQERN != "*" && c.JZYHNDQERN != "*")
                    OracleT108020Entity.JZYHNDQERN = Convert.ToDecimal(c.JZYHNDQERN);
                if (!String.IsNullOrEmpty(c.JZYHNDQSANN) && c.JZYHNDQSANN != "*" && c.JZYHNDQSANN != "*")
                    OracleT108020Entity.JZYHNDQSANN = Convert.ToDecimal(c.JZYHNDQSANN);
                if (!String.IsNullOrEmpty(c.JZYHNDQSIN) && c.JZYHNDQSIN != "*" && c.JZYHNDQSIN != "*")
                    OracleT108020Entity.JZYHNDQSIN = Convert.ToDecimal(c.JZYHNDQSIN);
                if (!String.IsNullOrEmpty(c.JZYHNDQYIN) && c.JZYHNDQYIN != "*" && c.JZYHNDQYIN != "*")
                    OracleT108020Entity.JZYHNDQYIN = Convert.ToDecimal(c.JZYHNDQYIN);
                if (!String.IsNullOrEmpty(c.JZYHNDXJ) && c.JZYHNDXJ != "*" && c.JZYHNDXJ != "*")
                    OracleT108020Entity.JZYHNDXJ = Convert.ToDecimal(c.JZYHNDXJ);
                if (!String.IsNullOrEmpty(c.YQNDJZSWMBDFSJKSE) && c.YQNDJZSWMBDFSJKSE != "*" && c.YQNDJZSWMBDFSJKSE != "*")
                    OracleT108020Entity.YQNDJZSWMBDFSJKSE = Convert.ToDecimal(c.YQNDJZSWMBDFSJKSE);
                if (!String.IsNullOrEmpty(c.YQNDQERN) && c.YQNDQERN != "*" && c.YQNDQERN != "*")
                    OracleT108020Entity.YQNDQERN = Convert.ToDecimal(c.YQNDQERN);
                if (!String.IsNullOrEmpty(c.YQNDQSANN) && c.YQNDQSANN != "*" && c.YQNDQSANN != "*")
                    OracleT108020Entity.YQNDQSANN = Convert.ToDecimal(c.YQNDQSANN);
                if (!String.IsNullOrEmpty(c.YQNDQSIN) && c.YQNDQSIN != "*" && c.YQNDQSIN != "*")
                    OracleT108020Entity.YQNDQSIN = Convert.ToDecimal(c.YQNDQSIN);
                if (!String.IsNullOrEmpty(c.YQNDQWUN) && c.YQNDQWUN != "*" && c.YQNDQWUN != "*")
                    OracleT108020Entity.YQNDQWUN = Convert.ToDecimal(c.YQNDQWUN);
                if (!String.IsNullOrEmpty(c.YQNDQYIN) && c.YQNDQYIN != "*" && c.YQNDQYIN != "*")
                    OracleT108020Entity.YQNDQYIN = Convert.ToDecimal(c.YQNDQYIN);
                if (!String.IsNullOrEmpty(c.YQNDXJ) && c.YQNDXJ != "*" && c.YQNDXJ != "*")
                    OracleT108020Entity.YQNDXJ = Convert.ToDecimal(c.YQNDXJ);
                OracleT108020Entity.BES = c.BES.ToProxyState();
                OracleT108020EntityList.Add(OracleT108020Entity);
            }
            TotalValue.Add("M_SB_SDSNBA108020", OracleT108020EntityList);
            #endregion

            #region 中国居民企业海外所得抵免税额计算表-附表2
            //中国居民企业海外所得抵免税额计算表-附表2
            List<MibetoService.SB_SDSNBA108030Entity> OracleT108030EntityList = new List<MibetoService.SB_SDSNBA108030Entity>();
            // Table 108030 sends GJDQDM as GJDQ and its per-year columns as decimals with
            // unchanged names.
            foreach (ClientEntity.M_SB_SDSNBA108030Entity c in this.rdgM_SB_SDSNBA108030.DataSource)
            {
                MibetoService.SB_SDSNBA108030Entity OracleT108030Entity = new MibetoService.SB_SDSNBA108030Entity();
                OracleT108030Entity.CZWDBH = CZWDBH;
                OracleT108030Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.BNSJDMYQNDWDMDYQJWYJSDSEQERN) && c.BNSJDMYQNDWDMDYQJWYJSDSEQERN != "*" && c.BNSJDMYQNDWDMDYQJWYJSDSEQERN != "*")
                    OracleT108030Entity.BNSJDMYQNDWDMDYQJWYJSDSEQERN = Convert.ToDecimal(c.BNSJDMYQNDWDMDYQJWYJSDSEQERN);
                if (!String.IsNullOrEmpty(c.BNSJDMYQNDWDMDYQJWYJSDSEQSANN) && c.BNSJDMYQNDWDMDYQJWYJSDSEQSANN != "*" && c.BNSJDMYQNDWDMDYQJWYJSDSEQSANN != "*")
                    OracleT108030Entity.BNSJDMYQNDWDMDYQJWYJSDSEQSANN = Convert.ToDecimal(c.BNSJDMYQNDWDMDYQJWYJSDSEQSANN);
                if (!String.IsNullOrEmpty(c.BNSJDMYQNDWDMDYQJWYJSDSEQSIN) && c.BNSJDMYQNDWDMDYQJWYJSDSEQSIN != "*" && c.BNSJDMYQNDWDMDYQJWYJSDSEQSIN != "*")
                    OracleT108030Entity.BNSJDMYQNDWDMDYQJWYJSDSEQSIN = Convert.ToDecimal(c.BNSJDMYQNDWDMDYQJWYJSDSEQSIN);
                if (!String.IsNullOrEmpty(c.BNSJDMYQNDWDMDYQJWYJSDSEQWUN) && c.BNSJDMYQNDWDMDYQJWYJSDSEQWUN != "*" && c.BNSJDMYQNDWDMDYQJWYJSDSEQWUN != "*")
                    OracleT108030Entity.BNSJDMYQNDWDMDYQJWYJSDSEQWUN = Convert.ToDecimal(c.BNSJDMYQNDWDMDYQJWYJSDSEQWUN);
                if (!String.IsNullOrEmpty(c.BNSJDMYQNDWDMDYQJWYJSDSEQYIN) && c.BNSJDMYQNDWDMDYQJWYJSDSEQYIN != "*" && c.BNSJDMYQNDWDMDYQJWYJSDSEQYIN != "*")
                    OracleT108030Entity.BNSJDMYQNDWDMDYQJWYJSDSEQYIN = Convert.ToDecimal(c.BNSJDMYQNDWDMDYQJWYJSDSEQYIN);
                if (!String.IsNullOrEmpty(c.BNSJDMYQNDWDMDYQJWYJSDSEXJ) && c.BNSJDMYQNDWDMDYQJWYJSDSEXJ != "*" && c.BNSJDMYQNDWDMDYQJWYJSDSEXJ != "*")
                    OracleT108030Entity.BNSJDMYQNDWDMDYQJWYJSDSEXJ = Convert.ToDecimal(c.BNSJDMYQNDWDMDYQJWYJSDSEXJ);
                if (!String.IsNullOrEmpty(c.GJDQDM) && c.GJDQDM != "*" && c.GJDQDM != "*")
                    OracleT108030Entity.GJDQ = c.GJDQDM;
                if (c.ID != null)
                    OracleT108030Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JZYHNDDMDJWSDYJSDSEBN) && c.JZYHNDDMDJWSDYJSDSEBN != "*" && c.JZYHNDDMDJWSDYJSDSEBN != "*")
                    OracleT108030Entity.JZYHNDDMDJWSDYJSDSEBN = Convert.ToDecimal(c.JZYHNDDMDJWSDYJSDSEBN);
                if (!String.IsNullOrEmpty(c.JZYHNDDMDJWSDYJSDSEQERN) && c.JZYHNDDMDJWSDYJSDSEQERN != "*" && c.JZYHNDDMDJWSDYJSDSEQERN != "*")
                    OracleT108030Entity.JZYHNDDMDJWSDYJSDSEQERN = Convert.ToDecimal(c.JZYHNDDMDJWSDYJSDSEQERN);
                if (!String.IsNullOrEmpty(c.JZYHNDDMDJWSDYJSDSEQSANN) && c.JZYHNDDMDJWSDYJSDSEQSANN != "*" && c.JZYHNDDMDJWSDYJSDSEQSANN != "*")
                    OracleT108030Entity.JZYHNDDMDJWSDYJSDSEQSANN = Convert.ToDecimal(c.JZYHNDDMDJWSDYJSDSEQSANN);
                if (!String.IsNullOrEmpty(c.JZYHNDDMDJWSDYJSDSEQSIN) && c.JZYHNDDMDJWSDYJSDSEQSIN != "*" && c.JZYHNDDMDJWSDYJSDSEQSIN != "*")
                    OracleT108030Entity.JZYHNDDMDJWSDYJSDSEQSIN = Convert.ToDecimal(c.JZYHNDDMDJWSDYJSDSEQSIN);
                if (!String.IsNullOrEmpty(c.JZYHNDDMDJWSDYJSDSEQYIN) && c.JZYHNDDMDJWSDYJSDSEQYIN != "*" && c.JZYHNDDMDJWSDYJSDSEQYIN != "*")
                    OracleT108030Entity.JZYHNDDMDJWSDYJSDSEQYIN = Convert.ToDecimal(c.JZYHNDDMDJWSDYJSDSEQYIN);
                if (!String.IsNullOrEmpty(c.JZYHNDDMDJWSDYJSDSEXJ) && c.JZYHNDDMDJWSDYJSDSEXJ != "*" && c.JZYHNDDMDJWSDYJSDSEXJ != "*")
                    OracleT108030Entity.JZYHNDDMDJWSDYJSDSEXJ = Convert.ToDecimal(c.JZYHNDDMDJWSDYJSDSEXJ);
                if (!String.IsNullOrEmpty(c.QWNJWSDYJSDSWDMSEQERN) && c.QWNJWSDYJSDSWDMSEQERN != "*" && c.QWNJWSDYJSDSWDMSEQERN != "*")
                    OracleT108030Entity.QWNJWSDYJSDSWDMSEQERN = Convert.ToDecimal(c.QWNJWSDYJSDSWDMSEQERN);
                if (!String.IsNullOrEmpty(c.QWNJWSDYJSDSWDMSEQSANN) && c.QWNJWSDYJSDSWDMSEQSANN != "*" && c.QWNJWSDYJSDSWDMSEQSANN != "*")
                    OracleT108030Entity.QWNJWSDYJSDSWDMSEQSANN = Convert.ToDecimal(c.QWNJWSDYJSDSWDMSEQSANN);
                if (!String.IsNullOrEmpty(c.QWNJWSDYJSDSWDMSEQSIN) && c.QWNJWSDYJSDSWDMSEQSIN != "*" && c.QWNJWSDYJSDSWDMSEQSIN != "*")
                    OracleT108030Entity.QWNJWSDYJSDSWDMSEQSIN = Convert.ToDecimal(c.QWNJWSDYJSDSWDMSEQSIN);
                if (!String.IsNullOrEmpty(c.QWNJWSDYJSDSWDMSEQWUN) && c.QWNJWSDYJSDSWDMSEQWUN != "*" && c.QWNJWSDYJSDSWDMSEQWUN != "*")
                    OracleT108030Entity.QWNJWSDYJSDSWDMSEQWUN = Convert.ToDecimal(c.QWNJWSDYJSDSWDMSEQWUN);
                if (!String.IsNullOrEmpty(c.QWNJWSDYJSDSWDMSEQYIN) && c.QWNJWSDYJSDSWDMSEQYIN != "*" && c.QWNJWSDYJSDSWDMSEQYIN != "*")
                    OracleT108030Entity.QWNJWSDYJSDSWDMSEQYIN = Convert.ToDecimal(c.QWNJWSDYJSDSWDMSEQYIN);
                if (!String.IsNullOrEmpty(c.QWNJWSDYJSDSWDMSEXJ) && c.QWNJWSDYJSDSWDMSEXJ != "*" && c.QWNJWSDYJSDSWDMSEXJ != "*")
                    OracleT108030Entity.QWNJWSDYJSDSWDMSEXJ = Convert.ToDecimal(c.QWNJWSDYJSDSWDMSEXJ);
                OracleT108030Entity.BES = c.BES.ToProxyState();
                OracleT108030EntityList.Add(OracleT108030Entity);
            }
            TotalValue.Add("M_SB_SDSNBA108030", OracleT108030EntityList);
            #endregion

            #region 税额抵免台账分析表
            //税额抵免台账分析表明细
            List<MibetoService.SB_SDSNBA109000Entity> OracleT109000EntityList = new List<MibetoService.SB_SDSNBA109000Entity>();
            // Table 109000 uses the plain HC, JE and XM shape.
            foreach (ClientEntity.M_SB_SDSNBA109000Entity c in this.rdgM_SB_SDSNBA109000.DataSource)
            {
                MibetoService.SB_SDSNBA109000Entity OracleT109000Entity = new MibetoService.SB_SDSNBA109000Entity();
                OracleT109000Entity.CZWDBH = CZWDBH;
                OracleT109000Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*" && c.HC != "*")
                    OracleT109000Entity.HC = c.HC;
                if (c.ID != null)
                    OracleT109000Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.JE) && c.JE != "*" && c.JE != "*")
                    OracleT109000Entity.JE = Convert.ToDecimal(c.JE);
                if (!String.IsNullOrEmpty(c.XM) && c.XM != "*" && c.XM != "*")
                    OracleT109000Entity.XM = c.XM;
                OracleT109000Entity.BES = c.BES.ToProxyState();
                OracleT109000EntityList.Add(OracleT109000Entity);
            }
            TotalValue.Add("M_SB_SDSNBA109000", OracleT109000EntityList);
            #endregion

            #region 税款所属以前年度纳税纳税信息（表格1）
            //税款所属以前年度纳税纳税信息（表格1）明细
            List<MibetoService.SB_SDSNBA109010BTEntity> OracleT1090101EntityList = new List<MibetoService.SB_SDSNBA109010BTEntity>();
            // taxCreditGrid rows of type M_SB_SDSNBA109010MX1Entity are sent as
            // SB_SDSNBA109010BTEntity under the key M_SB_SDSNBA109010MX1. Only the tax amounts and
            // ZJGNSRSBH are mapped.
            foreach (ClientEntity.M_SB_SDSNBA109010MX1Entity c in this.taxCreditGrid.DataSource)
            {
                MibetoService.SB_SDSNBA109010BTEntity OracleT1090101Entity = new MibetoService.SB_SDSNBA109010BTEntity();
                OracleT1090101Entity.CZWDBH = CZWDBH;
                OracleT1090101Entity.ZJ = c.ZJ;
                if (!String.IsNullOrEmpty(c.FJZGFTSDSE) && c.FJZGFTSDSE != "*" && c.FJZGFTSDSE != "*")
                    OracleT1090101Entity.FJZGFTSDSE = Convert.ToDecimal(c.FJZGFTSDSE);
                if (c.ID != null)
                    OracleT1090101Entity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.YNSDSE) && c.YNSDSE != "*" && c.YNSDSE != "*")
                    OracleT1090101Entity.YNSDSE = Convert.ToDecimal(c.YNSDSE);
                if (!String.IsNullOrEmpty(c.ZJGCZJZFPSDSE) && c.ZJGCZJZFPSDSE != "*" && c.ZJGCZJZFPSDSE != "*")
                    OracleT1090101Entity.ZJGCZJZFPSDSE = Convert.ToDecimal(c.ZJGCZJZFPSDSE);
                if (!String.IsNullOrEmpty(c.ZJGFTSDSE) && c.ZJGFTSDSE != "*" && c.ZJGFTSDSE != "*")
                    OracleT1090101Entity.ZJGFTSDSE = Convert.ToDecimal(c.ZJGFTSDSE);
                if (!String.IsNullOrEmpty(c.ZJGNSRSBH) && c.ZJGNSRSBH != "*" && c.ZJGNSRSBH != "*")
                    OracleT1090101Entity.ZJGNSRSBH = c.ZJGNSRSBH;
                OracleT1090101Entity.BES = c.BES.ToProxyState();
                OracleT1090101EntityList.Add(OracleT1090101Entity);
            }
            TotalValue.Add("M_SB_SDSNBA109010MX1", OracleT1090101EntityList);
            #endregion

            #region 税款所属以前年度纳税纳税信息（附表附表1）
            //税款所属以前年度纳税纳税信息（附表附表1）明细
            List<MibetoService.SB_SDSNBA109010MXEntity> OracleT109010MXEntityList = new List<MibetoService.SB_SDSNBA109010MXEntity>();
            // M_SB_SDSNBA109010MX2 rows are sent as SB_SDSNBA109010MXEntity.
            foreach (ClientEntity.M_SB_SDSNBA109010MX2Entity c in this.rdgM_SB_SDSNBA109010MX2.DataSource)
            {
                MibetoService.SB_SDSNBA109010MXEntity OracleT109010MXEntity = new MibetoService.SB_SDSNBA109010MXEntity();
                OracleT109010MXEntity.CZWDBH = CZWDBH;
                OracleT109010MXEntity.ZJ = c.ZJ;
                // HC takes the row ID's text, so HC and CZWDXH carry the same number for these
                // rows.
                OracleT109010MXEntity.HC = c.ID.ToString();
                if (!String.IsNullOrEmpty(c.FPBL) && c.FPBL != "*" && c.FPBL != "*")
                    OracleT109010MXEntity.FPBL = Convert.ToDecimal(c.FPBL);
                if (!String.IsNullOrEmpty(c.FPSDSE) && c.FPSDSE != "*" && c.FPSDSE != "*")
                    OracleT109010MXEntity.FPSDSE = Convert.ToDecimal(c.FPSDSE);
                if (!String.IsNullOrEmpty(c.FZJGMC) && c.FZJGMC != "*" && c.FZJGMC != "*")
                    OracleT109010MXEntity.FZJGMC = c.FZJGMC;
                if (!String.IsNullOrEmpty(c.FZJGNSRSBH) && c.FZJGNSRSBH != "*" && c.FZJGNSRSBH != "*")
                    OracleT109010MXEntity.FZJGNSRSBH = c.FZJGNSRSBH;
                if (c.ID != null)
                    OracleT109010MXEntity.CZWDXH = Convert.ToInt16(c.ID);
                if (!String.IsNullOrEmpty(c.YYSR) && c.YYSR != "*" && c.YYSR != "*")
                    OracleT109010MXEntity.YYSR = Convert.ToDecimal(c.YYSR);
                if (!String.IsNullOrEmpty(c.ZCZE) && c.ZCZE != "*" && c.ZCZE != "*")
                    OracleT109010MXEntity.ZCZE = Convert.ToDecimal(c.ZCZE);
                if (!String.IsNullOrEmpty(c.ZGXC) && c.ZGXC != "*" && c.ZGXC != "*")
                    OracleT109010MXEntity.ZGXC = Convert.ToDecimal(c.ZGXC);
                OracleT109010MXEntity.BES = c.BES.ToProxyState();
                OracleT109010MXEntityList.Add(OracleT109010MXEntity);
            }
            TotalValue.Add("M_SB_SDSNBA109010MX2", OracleT109010MXEntityList);
            #endregion

            #region 投资收益纳税调整情况和明细表1,明细
            //TZMXBList
            List<MibetoService.SB_SDSNBA_CZ_TZMXBEntity> OracleT109010TzmxbEntityList = new List<MibetoService.SB_SDSNBA_CZ_TZMXBEntity>();
            // The CZ_TZMXB rows are checked only for empty and "*" and are parsed with short.Parse
            // and double.Parse under the current culture. SFGLQYKey, ZCZRSRSXND and FQQRSSSDNX
            // become shorts, the amounts become doubles, and QYMC, NSRSBH and ZGSWJG stay text.
            foreach (ClientEntity.M_SB_SDSNBA_CZ_TZMXBEntity c in this.rdgM_SB_SDSNBA_CZ_TZMXB.DataSource)
            {
                MibetoService.SB_SDSNBA_CZ_TZMXBEntity OracleTzmxbMX2Entity = new MibetoService.SB_SDSNBA_CZ_TZMXBEntity();
                OracleTzmxbMX2Entity.CZWDBH = CZWDBH;
                OracleTzmxbMX2Entity.ZJ = c.ZJ;
                // HC again takes the ID's text.
                OracleTzmxbMX2Entity.HC = c.ID.ToString();
                if (!String.IsNullOrEmpty(c.QYMC) && c.QYMC != "*")
                    OracleTzmxbMX2Entity.QYMC = c.QYMC;
                if (!String.IsNullOrEmpty(c.NSRSBH) && c.NSRSBH != "*")
                    OracleTzmxbMX2Entity.NSRSBH = c.NSRSBH;
                if (!String.IsNullOrEmpty(c.ZGSWJG) && c.ZGSWJG != "*")
                    OracleTzmxbMX2Entity.ZGSWJG = c.ZGSWJG;
                // short.Parse throws FormatException on non-numeric text and OverflowException
                // outside -32768 to 32767. The outer Convert.ToInt16 leaves the parsed value
                // unchanged.
                if (!String.IsNullOrEmpty(c.SFGLQYKey) && c.SFGLQYKey != "*")
                    OracleTzmxbMX2Entity.SFGLQY = Convert.ToInt16(short.Parse(c.SFGLQYKey)); 
                if (!String.IsNullOrEmpty(c.GYJZ) && c.GYJZ != "*")
                    OracleTzmxbMX2Entity.GYJZ = Convert.ToDouble(double.Parse(c.GYJZ)); 
                if (!String.IsNullOrEmpty(c.ZMJZ) && c.ZMJZ != "*")
                    OracleTzmxbMX2Entity.ZMJZ =Convert.ToDouble(double.Parse(c.ZMJZ)); 
                if (!String.IsNullOrEmpty(c.JSJC) && c.JSJC != "*")
                    OracleTzmxbMX2Entity.JSJC = Convert.ToDouble(double.Parse(c.JSJC)); 
                if (!String.IsNullOrEmpty(c.ZCZRSRSXND) && c.ZCZRSRSXND != "*")
                    OracleTzmxbMX2Entity.ZCZRSRSXND = Convert.ToInt16(short.Parse(c.ZCZRSRSXND)); 
                if (!String.IsNullOrEmpty(c.BNZZJE) && c.BNZZJE != "*")
                    OracleTzmxbMX2Entity.BNZZJE =Convert.ToDouble(double.Parse(c.BNZZJE)); 
                if (!String.IsNullOrEmpty(c.FHBXZCZRSD) && c.FHBXZCZRSD != "*")
                    OracleTzmxbMX2Entity.FHBXZCZRSD = Convert.ToDouble(double.Parse(c.FHBXZCZRSD)); 
                if (!String.IsNullOrEmpty(c.FQQRSSSDNX) && c.FQQRSSSDNX != "*")
                    OracleTzmxbMX2Entity.FQQRSSSDNX = Convert.ToInt16(short.Parse(c.FQQRSSSDNX)); 
                if (!String.IsNullOrEmpty(c.FQJYQRSSSDE) && c.FQJYQRSSSDE != "*")
                    OracleTzmxbMX2Entity.FQJYQRSSSDE =Convert.ToDouble(double.Parse(c.FQJYQRSSSDE)); 
                if (!String.IsNullOrEmpty(c.BNSSJE) && c.BNSSJE != "*")
                    OracleTzmxbMX2Entity.BNSSJE =Convert.ToDouble(double.Parse(c.BNSSJE)); 
                if (!String.IsNullOrEmpty(c.QSIND) && c.QSIND != "*")
                    OracleTzmxbMX2Entity.QSIND =Convert.ToDouble(double.Parse(c.QSIND)); 
                if (!String.IsNullOrEmpty(c.QSANND) && c.QSANND != "*")
                    OracleTzmxbMX2Entity.QSANND = Convert.ToDouble(double.Parse(c.QSANND)); 
                if (!String.IsNullOrEmpty(c.QERND) && c.QERND != "*")
                    OracleTzmxbMX2Entity.QERND = Convert.ToDouble(double.Parse(c.QERND)); 
                if (!String.IsNullOrEmpty(c.QYIND) && c.QYIND != "*")
                    OracleTzmxbMX2Entity.QYIND =Convert.ToDouble(double.Parse(c.QYIND)); 
                if (!String.IsNullOrEmpty(c.DYQRSDSJE) && c.DYQRSDSJE != "*")
                    OracleTzmxbMX2Entity.DYQRSDSJE = Convert.ToDouble(double.Parse(c.DYQRSDSJE)); 
                OracleTzmxbMX2Entity.BES = c.BES.ToProxyState();
                OracleT109010TzmxbEntityList.Add(OracleTzmxbMX2Entity);
            }
            TotalValue.Add("M_SB_SDSNBA_CZ_TZMXB", OracleT109010TzmxbEntityList); 
            #endregion

            #region 资产划转企业所得税情况和纳税调整情况0.3.1 表3
            //ZCHZ_GX
            List<MibetoService.SB_SDSNBA_CZ_ZCHZ_GXEntity> OracleT109010ZchzGxEntityList = new List<MibetoService.SB_SDSNBA_CZ_ZCHZ_GXEntity>();
            // assetSummaryGrid rows become ZCHZ_GX entities.
            foreach (ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_GXEntity c in this.assetSummaryGrid.DataSource)
            {
                MibetoService.SB_SDSNBA_CZ_ZCHZ_GXEntity OracleT109010ZchzGxEntity = new MibetoService.SB_SDSNBA_CZ_ZCHZ_GXEntity();
                OracleT109010ZchzGxEntity.CZWDBH = CZWDBH;
                OracleT109010ZchzGxEntity.ZJ = c.ZJ;
                // CZWDXH is set for every row, so each row's ID text must parse as a short.
                OracleT109010ZchzGxEntity.CZWDXH = Convert.ToInt16(short.Parse(c.ID.ToString()));
                if (!String.IsNullOrEmpty(c.GDMC) && c.GDMC != "*")
                    OracleT109010ZchzGxEntity.GDMC = c.GDMC;
                if (!String.IsNullOrEmpty(c.HCCGBL) && c.HCCGBL != "*")
                    OracleT109010ZchzGxEntity.HCCGBL = Convert.ToDouble(double.Parse(c.HCCGBL)); 
                // Both ends of the period go into the one string HCCGSJ, as the start, then '|',
                // then the end. Start "a" and end "b" give "a|b", only an end gives "|b", and only
                // a start gives "a". String concatenation treats the initial null as empty.
                if (!String.IsNullOrEmpty(c.HCCGSJ_Q) && c.HCCGSJ_Q != "*")
                    OracleT109010ZchzGxEntity.HCCGSJ = OracleT109010ZchzGxEntity.HCCGSJ + c.HCCGSJ_Q;
                if (!String.IsNullOrEmpty(c.HCCGSJ_Z) && c.HCCGSJ_Z != "*")
                    OracleT109010ZchzGxEntity.HCCGSJ = OracleT109010ZchzGxEntity.HCCGSJ +'|'+ c.HCCGSJ_Z;
                if (!String.IsNullOrEmpty(c.HRCGBL) && c.HRCGBL != "*")
                    OracleT109010ZchzGxEntity.HRCGBL = Convert.ToDouble(double.Parse(c.HRCGBL)); 
                // HRCGSJ is built the same way from HRCGSJ_Q and HRCGSJ_Z.
                if (!String.IsNullOrEmpty(c.HRCGSJ_Q) && c.HRCGSJ_Q != "*")
                    OracleT109010ZchzGxEntity.HRCGSJ = OracleT109010ZchzGxEntity.HRCGSJ + c.HRCGSJ_Q;
                if (!String.IsNullOrEmpty(c.HRCGSJ_Z) && c.HRCGSJ_Z != "*")
                    OracleT109010ZchzGxEntity.HRCGSJ = OracleT109010ZchzGxEntity.HRCGSJ + '|' + c.HRCGSJ_Z;
                OracleT109010ZchzGxEntity.BES = c.BES.ToProxyState();
                OracleT109010ZchzGxEntityList.Add(OracleT109010ZchzGxEntity);
            }
            TotalValue.Add("M_SB_SDSNBA_CZ_ZCHZ_GX", OracleT109010ZchzGxEntityList);
            #endregion

            #region 资产划转企业所得税情况和纳税调整情况0.3.2  表4
            //ZCHZ_KJCL    
            List<MibetoService.SB_SDSNBA_CZ_ZCHZ_KJCLEntity> OracleT109010ZchzKjsbgEntityList = new List<MibetoService.SB_SDSNBA_CZ_ZCHZ_KJCLEntity>();
            #region 化成份资产
            // Rows of the HCF grid become KJCL entities. GDMC takes GDMCKey without the empty and
            // "*" check.
            foreach (ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_HCFEntity c in this.rdgM_SB_SDSNBA_CZ_ZCHZ_HCF.DataSource)
            {
                MibetoService.SB_SDSNBA_CZ_ZCHZ_KJCLEntity OracleT109010ZchzKjsbgEntity = new MibetoService.SB_SDSNBA_CZ_ZCHZ_KJCLEntity();
                OracleT109010ZchzKjsbgEntity.CZWDBH = CZWDBH;
                OracleT109010ZchzKjsbgEntity.ZJ = c.ZJ;
                OracleT109010ZchzKjsbgEntity.CZWDXH = Convert.ToInt16(short.Parse(c.ID.ToString()));
                OracleT109010ZchzKjsbgEntity.GDMC = c.GDMCKey;
                if (!String.IsNullOrEmpty(c.JINE) && c.JINE != "*")
                    OracleT109010ZchzKjsbgEntity.JINE = Convert.ToDouble(double.Parse(c.JINE)); 
                if (!String.IsNullOrEmpty(c.KJKM) && c.KJKM != "*")
                    OracleT109010ZchzKjsbgEntity.KJKM = c.KJKM;
                if (!String.IsNullOrEmpty(c.ZCJSJC) && c.ZCJSJC != "*")
                    OracleT109010ZchzKjsbgEntity.ZCJSJC = Convert.ToDouble(double.Parse(c.ZCJSJC)); 
                OracleT109010ZchzKjsbgEntity.BES = c.BES.ToProxyState();
                OracleT109010ZchzKjsbgEntityList.Add(OracleT109010ZchzKjsbgEntity);
            }
            #endregion 

            #region 划入方资产
            // Rows of the HRF grid are appended to the same list after the HCF rows, with the same
            // field mapping.
            foreach (ClientEntity.M_SB_SDSNBA_CZ_ZCHZ_HRFEntity c in this.rdgM_SB_SDSNBA_CZ_ZCHZ_HRF.DataSource)
            {
                MibetoService.SB_SDSNBA_CZ_ZCHZ_KJCLEntity OracleT109010ZchzKjsbgEntity = new MibetoService.SB_SDSNBA_CZ_ZCHZ_KJCLEntity();
                OracleT109010ZchzKjsbgEntity.CZWDBH = CZWDBH;
                OracleT109010ZchzKjsbgEntity.ZJ = c.ZJ;
                OracleT109010ZchzKjsbgEntity.CZWDXH = Convert.ToInt16(short.Parse(c.ID.ToString()));
                OracleT109010ZchzKjsbgEntity.GDMC = c.GDMCKey;
                if (!String.IsNullOrEmpty(c.JINE) && c.JINE != "*")
                    OracleT109010ZchzKjsbgEntity.JINE = Convert.ToDouble(double.Parse(c.JINE)); 
                if (!String.IsNullOrEmpty(c.KJKM) && c.KJKM != "*")
                    OracleT109010ZchzKjsbgEntity.KJKM = c.KJKM;
                if (!String.IsNullOrEmpty(c.ZCJSJC) && c.ZCJSJC != "*")
                    OracleT109010ZchzKjsbgEntity.ZCJSJC = Convert.ToDouble(double.Parse(c.ZCJSJC)); 
                OracleT109010ZchzKjsbgEntity.BES = c.BES.ToProxyState();
                OracleT109010ZchzKjsbgEntityList.Add(OracleT109010ZchzKjsbgEntity);
            }

            // A single key, M_SB_SDSNBA_CZ_ZCHZ_HCF, holds the rows of both grids, HCF rows first
            // and then HRF rows.
            TotalValue.Add("M_SB_SDSNBA_CZ_ZCHZ_HCF", OracleT109010ZchzKjsbgEntityList);
            #endregion 

            
            #endregion

            // Every table processed above is in the dictionary, including those whose grids had no
            // rows.
            // 研发费用加计扣除归集表（两张表同一实体，BY1 区分）与汇总纳税分支机构备案优惠事项清单，同保存到 Access 时的取法
            if (DevelopmentExpenseTab.Visibility == System.Windows.Visibility.Visible)
            {
                // Both grids map to the same service entity. BY1 "1" marks rows from
                // rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB and BY1 "2" marks rows from
                // DevelopmentExpenseGrid, which go under the key ending in 2.
                TotalValue.Add("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB", DevelopmentExpenseRows(rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.DataSource, CZWDBH, "1"));
                TotalValue.Add("M_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB2", DevelopmentExpenseRows(DevelopmentExpenseGrid.DataSource, CZWDBH, "2"));
            }
            // The branch filing list is added only while summaryInfoTab is visible.
            if (summaryInfoTab.Visibility == System.Windows.Visibility.Visible)
            {
                List<MibetoService.SB_SDSNBAHZNSYBAYHXXQDEntity> OracleHZNSEntityList = new List<MibetoService.SB_SDSNBAHZNSYBAYHXXQDEntity>();
                foreach (ClientEntity.M_SB_SDSNBAHZNSYBAYHXXQDEntity c in rdgM_SB_SDSNBAHZNSYBAYHXXQD.DataSource)
                {
                    MibetoService.SB_SDSNBAHZNSYBAYHXXQDEntity entity = new MibetoService.SB_SDSNBAHZNSYBAYHXXQDEntity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = c.ZJ;
                    // NSRSBH, NSRMC, YHXMMC and FZJGZGSWJG are text, copied only when non-empty
                    // and not "*".
                    if (!String.IsNullOrEmpty(c.NSRSBH) && c.NSRSBH != "*") entity.NSRSBH = c.NSRSBH;
                    if (!String.IsNullOrEmpty(c.NSRMC) && c.NSRMC != "*") entity.NSRMC = c.NSRMC;
                    if (!String.IsNullOrEmpty(c.YHXMMC) && c.YHXMMC != "*") entity.YHXMMC = c.YHXMMC;
                    if (!String.IsNullOrEmpty(c.FZJGZGSWJG) && c.FZJGZGSWJG != "*") entity.FZJGZGSWJG = c.FZJGZGSWJG;
                    // CZWDXH is set for every row, and Convert.ToInt16 gives 0 for a null ID.
                    entity.CZWDXH = Convert.ToInt16(c.ID);
                    entity.BES = c.BES.ToProxyState();
                    OracleHZNSEntityList.Add(entity);
                }
                TotalValue.Add("M_SB_SDSNBAHZNSYBAYHXXQD", OracleHZNSEntityList);
            }
            // Each table list is in grid order.
            return TotalValue;
        }
        /// <summary>
        /// 研发费用加计扣除归集表的行转网上申报实体，BY1 标明取自哪张表
        /// </summary>
        private List<MibetoService.SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> DevelopmentExpenseRows(List<ClientEntity.AnnualIncomeEntity> rows, string CZWDBH, string BY1)
        {
            // Returns a new list, which is empty when the grid has no rows.
            List<MibetoService.SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> list = new List<MibetoService.SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>();
            foreach (ClientEntity.AnnualIncomeEntity c in rows)
            {
                MibetoService.SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity = new MibetoService.SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity();
                entity.CZWDBH = CZWDBH;
                entity.ZJ = c.ZJ;
                // short.Parse on the ID's text throws when that text is not a whole number in the
                // short range.
                entity.CZWDXH = short.Parse(c.ID.ToString());
                // GXR records the logged-in user's Guid on every row.
                entity.GXR = App.loginResultEntity.userEntity.Guid;
                // BY1 tells which of the two grids the row came from, since both grids share this
                // entity.
                entity.BY1 = BY1;
                if (!String.IsNullOrEmpty(c.HC) && c.HC != "*") entity.HC = c.HC;
                if (!String.IsNullOrEmpty(c.XM1) && c.XM1 != "*") entity.XM1 = c.XM1;
                if (!String.IsNullOrEmpty(c.XM2) && c.XM2 != "*") entity.XM2 = c.XM2;
                // FSE is copied as text, not parsed.
                if (!String.IsNullOrEmpty(c.FSE) && c.FSE != "*") entity.FSE = c.FSE;
                entity.BES = c.BES.ToProxyState();
                list.Add(entity);
            }
            return list;
        }
    }
}
