/*
 * Copies a filed VAT return, read from an XML document, back into the client's row entities so it
 * can be shown again. Each public method finds a sheet element by tag name and then takes one of
 * two routes. It either matches each filed line to an existing template row by a key, or clears
 * the template list and builds one new row per filed line. Either way, values pass through
 * "node=Property" pair strings into SetFiledCells and SetFiledCell, which write the entity
 * properties by reflection. ReadFiledReturn fills the caller's template lists in place and hands
 * them on through dic.Add, which throws if a key is already present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    public partial class VATReportShow
    {
        /// <summary>
        /// 主表 zbGridlbVO 各节点，按申报报送（VatReportControl.JointSubmitXML）的顺序：第 n 个为主表第 n 栏
        /// </summary>
        private static readonly string[] zbGridItems =
        {
            "asysljsxse", "yshwxse", "yslwxse", "syslNsjctzxse", "ajybfjsxse", "jybfNsjctzxse", "mdtbfckxse", "msxse",
            "mshwxse", "mslwxse", "xxse", "jxse", "sqldse", "jxsezc", "mdtytse", "syslNsjcybjse", "ydksehj", "sjdkse",
            "ynse", "qmldse", "jybfYnse", "jybfNsjcybjse", "ynsejze", "ynsehj", "qcwjse", "ssckkjzyjkstse", "bqyjse",
            "fcyjse", "ckkjzyjksyjse", "bqjnsqynse", "bqjnqjse", "qmwjse", "qmwjseQjse", "bqybtse", "jzjtsjtse",
            "qcwjcbse", "bqrkcbse", "qmwjcbse"
        };

        /// <summary>
        /// 小规模纳税人主表 zzsxgmGridlb 各节点，按申报报送（UCSmallVATtest.JointSubmitXML）的顺序：第 n 个为主表第 n 行
        /// </summary>
        private static readonly string[] zzsxgmGridItems =
        {
            "yzzzsbhsxse", "swjgdkdzzszyfpbhsxse", "skqjkjdptfpbhsxse", "xsczbdcbhsxse", "swjgdkdzzszyfpbhsxse1", "skqjkjdptfpbhsxse2",
            "xssygdysgdzcbhsxse", "skqjkjdptfpbhsxse1", "msxse", "xwqymsxse", "wdqzdxse", "qtmsxse", "ckmsxse", "skqjkjdptfpxse1", "hdxse",
            "bqynse", "hdynse", "bqynsejze", "bqmse", "xwqymse", "wdqzdmse", "ynsehj", "bqyjse1", "bqybtse"
        };

        /// <summary>
        /// 已申报的小规模纳税人主表按申报时报送的版式（zzssyyxgmnsr/zzsxgmGrid）读回：ewblxh 1～4 依次为本期数货物及劳务、
        /// 服务不动产和无形资产，本年累计货物及劳务、服务不动产和无形资产；答复中没有 zzsxgmGrid 时答 false（按旧版式读）
        /// </summary>
        public bool ReadFiledSmallReturn(XmlDocument doc, List<M_SMALL_ZZSSBTESTZBEntity> zb)
        {
            // The grid is the first zzsxgmGrid element anywhere in the document, so its lines are
            // read only from inside that element.
            XmlElement grid = FiledSheet(doc, "zzsxgmGrid");
            if (grid == null)
                return false;
            // The grid holds one line per column: four lines together fill the whole table, and
            // each line carries every row of the table as a child node.
            foreach (XmlNode line in grid.GetElementsByTagName("zzsxgmGridlb"))
            {
                // Turns the 1-based ewblxh into a column property name. For example, ewblxh 3
                // gives index 2 and so "BNHWJLW". Values outside 1 to 4 give null, and that line
                // is skipped. The conversion throws if ewblxh is absent or not numeric.
                string column = new[] { "BQHWJLW", "BQBDCHWXZC", "BNHWJLW", "BNBDCHWXZC" }.ElementAtOrDefault(Convert.ToInt32(line["ewblxh"].InnerText) - 1);
                foreach (XmlNode item in line.ChildNodes)
                {
                    // The child node's position in zzsxgmGridItems is the row index. ewblxh itself
                    // and any unknown node give -1, so they are never written as cells.
                    int row = Array.IndexOf(zzsxgmGridItems, item.Name);
                    // For example, node "msxse" is at index 8, so on the ewblxh 3 line it is
                    // written to zb[8].BNHWJLW. Rows beyond the list's length are ignored instead
                    // of throwing.
                    if (column != null && row >= 0 && row < zb.Count)
                        SetFiledCell(zb[row], column, item.InnerText);
                }
            }
            // Returns true even if no line matched, because only the grid's presence decides the
            // answer.
            return true;
        }

        /// <summary>
        /// 已申报的小规模纳税人附列资料按申报时报送的版式（zzsxgmflzl/flzlForm，各栏不分行）读回四张表的第一行：
        /// 3% 的扣除项目、计税销售额写入 fb1、fb2，名称带 5 的写入 fb3、fb4；答复中没有 flzlForm 时答 false
        /// （计税销售额的本期扣除额不单独报送，与扣除项目的本期扣除额 bqkce、bqkce5 同值，按其读回）
        /// </summary>
        public bool ReadFiledSmallSchedules(XmlDocument doc, List<M_SMALL_ZZSSBTESTFB1MX1Entity> fb1, List<M_SMALL_ZZSSBTESTFB1MX2Entity> fb2,
            List<M_SMALL_ZZSSBTESTFB1MX3Entity> fb3, List<M_SMALL_ZZSSBTESTFB1MX4Entity> fb4)
        {
            // The form is flat, with all four schedules' cells as its direct children, so each
            // SetFiledCells call picks its own node names from the same element.
            XmlElement form = FiledSheet(doc, "flzlForm");
            if (form == null)
                return false;
            // Only the first element of each list is filled, so all four lists must hold at least
            // one row or the indexing throws.
            SetFiledCells(fb1[0], form, "qcye=QCYE", "bqfse=BQFSE", "bqkce=BQKCE", "qmye=QMYE");
            // bqkce is read a second time here, so fb1 and fb2 end up with the same BQKCE value.
            SetFiledCells(fb2[0], form, "ysfwxsqbhssr=QBHSSR", "bqkce=BQKCE", "ysfwxshsxse=HSXSE", "ysfwxsbhsxse=BHSXSE");
            SetFiledCells(fb3[0], form, "qcye5=QCYE", "bqfse5=BQFSE", "bqkce5=BQKCE", "qmye5=QMYE");
            // bqkce5 is shared in the same way between fb3 and fb4.
            SetFiledCells(fb4[0], form, "ysfwxsqbhssr5=QBHSSR", "bqkce5=BQKCE", "ysfwxshsxse5=HSXSE", "ysfwxsbhsxse5=BHSXSE");
            return true;
        }

        /// <summary>
        /// 已申报的小规模纳税人减税项目按申报时报送的版式（zzsjmssbmxb/zzsjmssbmxbjsxmGrid）读回：第 2 行起（第 1 行为合计）
        /// 每行一行，hmc 为减免性质代码（报送时不带名称）；答复中没有减税项目时答 false
        /// </summary>
        public bool ReadFiledSmallReductions(XmlDocument doc, List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> rows)
        {
            // This is the same document-wide first-match lookup as the other sheets, so a document
            // with two such grids is read only from the first.
            XmlElement grid = FiledSheet(doc, "zzsjmssbmxbjsxmGrid");
            if (grid == null)
                return false;
            // ReadFiledLines empties rows and rebuilds it. With first = 2, lines whose ewbhxh is
            // missing or below 2 are dropped, so the total line never becomes a row. ewbhxh is
            // written to LC by SetFiledCell, converted if LC is not a string.
            ReadFiledLines(grid, "zzsjmssbmxbjsxmGridlbVO", 2, rows,
                "ewbhxh=LC", "hmc=JSXZDM", "qcye=QCYE", "bqfse=BQFSE", "bqydjse=BQYDJSE", "bqsjdjse=BQSJDJSE", "qmye=QMYE");
            // True means the grid was present, even when it held no lines past the total.
            return true;
        }

        /// <summary>
        /// 已申报的小规模纳税人免税项目按申报时报送的版式（zzsjmssbmxb/zzsjmssbmxbmsxmGrid）读回：第 1～3 行回到 totals 的
        /// 第 ewbhxh 个模板行（hmc 为项目名称），第 4 行起每行一行写入 rows（hmc 为减免性质代码）；答复中没有免税项目时答 false
        /// </summary>
        public bool ReadFiledSmallExemptions(XmlDocument doc, List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> rows, List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> totals)
        {
            // Both passes below read this same grid: one builds rows, the other fills totals.
            XmlElement grid = FiledSheet(doc, "zzsjmssbmxbmsxmGrid");
            if (grid == null)
                return false;
            // The taxpayer's own lines start at ewbhxh 4. rows is cleared first, so any rows the
            // caller held are replaced.
            ReadFiledLines(grid, "zzsjmssbmxbmsxmGridlbVO", 4, rows,
                "ewbhxh=LC", "hmc=MSXZDM", "mzzzsxmxse=MZXSE", "bqsjkcje=SJKCJE", "kchmsxse=KCHMSXSE", "msxsedyjxse=JXSE", "mse=MSE");
            // The key for totals is the template row's 1-based position, so ewbhxh "2" lands on
            // totals[1]. ReadFiledRows finds the grid again by tag name from the document, which
            // gives the same first element as above.
            ReadFiledRows(doc, "zzsjmssbmxbmsxmGrid", "zzsjmssbmxbmsxmGridlbVO", "ewbhxh", totals, p => (totals.IndexOf(p) + 1).ToString(),
                "ewbhxh=LC", "hmc=XM", "mzzzsxmxse=MZXSE", "bqsjkcje=SJKCJE", "kchmsxse=KCHMSXSE", "msxsedyjxse=JXSE", "mse=MSE");
            // Reports only that the grid exists; a grid with no matching lines still answers true.
            return true;
        }

        /// <summary>
        /// 已申报明细按申报时报送的版式（zzssyyybnsr_zb、zzssyyybnsr01_bqxsqkmxb … 及营改增各表）读回：
        /// templates 按 VATYGZWindow 的键给出各表的模板行，读到的值写入模板中可填的格（isSetValue），
        /// 主表与附列资料一、二总放入 dic，其余各表报送了才放入 dic（VATYGZWindow 据此显示其页签）
        /// </summary>
        public void ReadFiledReturn(XmlDocument doc, Dictionary<string, object> templates, Dictionary<string, object> dic)
        {
            // Every key used below must be present in templates, or the indexer throws. The main
            // table's list is filled in place and handed to dic as the same object.
            List<VATScheduleMasterEntity> zb = templates["VATScheduleMaster_201604"] as List<VATScheduleMasterEntity>;
            // 主表：ewblxh 1～4 依次为一般项目本月数、本年累计，即征即退项目本月数、本年累计
            foreach (XmlNode line in doc.GetElementsByTagName("zbGridlbVO"))
            {
                // The column is chosen as in ReadFiledSmallReturn. For example, ewblxh 4 selects
                // "IsTheBackYTD", and a value outside 1 to 4 leaves the line unused.
                string column = new[] { "OrdinaryMTD", "OrdinaryYTD", "IsTheBackMTD", "IsTheBackYTD" }.ElementAtOrDefault(Convert.ToInt32(line["ewblxh"].InnerText) - 1);
                // These lines are searched across the whole document, not within one sheet, and
                // they are read even when no main sheet element wraps them.
                foreach (XmlNode item in line.ChildNodes)
                {
                    // The position in zbGridItems is the main-table row, and nodes not in the
                    // array give -1 and are skipped.
                    int row = Array.IndexOf(zbGridItems, item.Name);
                    // Besides skipping unknown nodes and unused columns, this keeps a short zb
                    // list from throwing on later rows.
                    if (column != null && row >= 0 && row < zb.Count)
                        SetFiledCell(zb[row], column, item.InnerText);
                }
            }
            // The main table goes into dic whether or not any zbGridlbVO line was found, so the
            // window always has it.
            dic.Add("VATScheduleMaster_201604", zb);

            // 附列资料一：报送的行次由 Project5 换算（同 JointSubmitXML）
            ReadFiledRows(doc, "zzssyyybnsr01_bqxsqkmxb", "bqxsqkmxbGridlbVO", "ewbhxh", templates["VATSchedule1_201604"] as List<VATSchedule1Entity>, p => FiledLineOfSchedule1(p.Project5),
                "kjskzzszyfpXse=VATSaleroom", "kjskzzszyfpXxynse=VATSalesTax", "kjqtfpXse=OtherSaleroom", "kjqtfpXxynse=OtherSalesTax",
                "wkjfpXse=NoSaleroom", "wkjfpXxynse=NoSalesTax", "nsjctzdxse=CheckSaleroom", "nsjctzXxynse=CheckSalesTax", "xse=TotalSaleroom",
                "hjXxynse=TotalSalesTax", "jshj=TotalLeviedInTotal", "ysfwkcxmbqsjkcje=ActualAmount", "kchHsmsxse=AfterSaleroom", "kchXxynse=AfterSalesTax");
            // Schedule one is added even when its sheet was not filed; its rows then keep their
            // template content.
            dic.Add("VATSchedule1_201604", templates["VATSchedule1_201604"]);

            // 附列资料二：四部分同在一个 bqjxsemxbGrid，lc 为各行栏次（ColumnNumber 中“=”前的部分）
            ReadFiledRows(doc, "zzssyyybnsr02_bqjxsemxb", "bqjxsemxbGridlbVO", "lc", templates["VATSchedule2_MX1_201604"] as List<VATSchedule2_MX1Entity>, p => p.ColumnNumber.Split('=')[0], "fs=Copies", "je=Money", "se=TaxAmount");
            // The four parts share one grid. Each part's list matches only the lines whose lc
            // equals one of its own column numbers, and the rest are ignored for that part.
            ReadFiledRows(doc, "zzssyyybnsr02_bqjxsemxb", "bqjxsemxbGridlbVO", "lc", templates["VATSchedule2_MX2_201604"] as List<VATSchedule2_MX2Entity>, p => p.ColumnNumber.Split('=')[0], "se=TaxAmount");
            // Only the tax amount is read for this part, so its other cells keep their template
            // values.
            ReadFiledRows(doc, "zzssyyybnsr02_bqjxsemxb", "bqjxsemxbGridlbVO", "lc", templates["VATSchedule2_MX3_201604"] as List<VATSchedule2_MX3Entity>, p => p.ColumnNumber.Split('=')[0], "fs=Copies", "je=Money", "se=TaxAmount");
            ReadFiledRows(doc, "zzssyyybnsr02_bqjxsemxb", "bqjxsemxbGridlbVO", "lc", templates["VATSchedule2_MX4_201604"] as List<VATSchedule2_MX4Entity>, p => p.ColumnNumber.Split('=')[0], "fs=Copies", "je=Money", "se=TaxAmount");
            // All four parts go into dic whether or not the sheet was filed, just like schedule
            // one.
            foreach (string key in new[] { "VATSchedule2_MX1_201604", "VATSchedule2_MX2_201604", "VATSchedule2_MX3_201604", "VATSchedule2_MX4_201604" })
                dic.Add(key, templates[key]);

            // This sheet has its own element, and ReadFiledRows searches only inside the first
            // element with this tag. Lines with the same row tag under other sheets therefore
            // never reach this table.
            if (ReadFiledRows(doc, "zzssyyybnsr03_ysfwkcxmmx", "ysfwkcxmmxGridlbVO", "ewbhxh", templates["VATSchedule3_201604"] as List<VATSchedule3Entity>, p => p.ID.ToString(),
                "qcye=InitialBalance", "qmye=EndingBalance", "msxse=DutyFreeSales", "bqykcje=ThisAmountShallBeDeducted", "bqsjkcje=TheActualAmountDeducted", "bqfse=CurrentPeriod"))
                dic.Add("VATSchedule3_201604", templates["VATSchedule3_201604"]);
            // Schedule four reuses the row tag bqjxsemxbGridlbVO of schedule two. Scoping the
            // search to the zzssyyybnsr04_bqjxsemxb element keeps the two tables apart.
            if (ReadFiledRows(doc, "zzssyyybnsr04_bqjxsemxb", "bqjxsemxbGridlbVO", "ewbhxh", templates["VATSchedule4_201604"] as List<VATSchedule4Entity>, p => p.ID.ToString(),
                "qcye=InitialBalance", "bqydjse=ThisAmountShallBeDeducted", "bqsjdjse=TheActualAmountDeducted", "bqfse=CurrentPeriod", "qmye=EndingBalance"))
                dic.Add("VATSchedule4_201604", templates["VATSchedule4_201604"]);
            // Two filed nodes, bqsjdjse and bqsjdjse1, feed two different properties of the same
            // row.
            if (ReadFiledRows(doc, "zzssyyybnsr05_bdcfqdkjsb", "bdcfqdkjsbGridlbVO", "ewbhxh", templates["VATFB5"] as List<VATFB5Entity>, p => p.ID.ToString(),
                "qcye=QCDDKBDCJXSE", "bqfse=BQBDCJXSEZJE", "bqydjse=BQKDKBDCJXSE", "bqsjdjse=BQYYBDDKJXSE", "bqsjdjse1=BQZCDDDKBDCJXSE", "qmye=QMDDKBDCJXSE"))
                dic.Add("VATFB5", templates["VATFB5"]);
            // A template row with a null LC gets a null key, which never equals a filed ewbhxh
            // text, so such rows stay as they are.
            if (ReadFiledRows(doc, "zzssyyybnsr_bqdkjxsejgmxb", "bqdkjxsejgmxbGridlbVO", "ewbhxh", templates["VATBQDKJXSEJGMXB"] as List<VATBQDKJXSEJGMXBEntity>, p => p.LC == null ? null : p.LC.Split('=')[0], "je=JE", "se=SE"))
                dic.Add("VATBQDKJXSEJGMXB", templates["VATBQDKJXSEJGMXB"]);
            // It is added only when the sheet was filed, and rows are matched by their ID.
            if (ReadFiledRows(doc, "zzssyyybnsr_tljsjjnssbb", "tljsjjnssbbGridlbVO", "ewbhxh", templates["VATTLJSJJNSSBB"] as List<VATTLJSJJNSSBBEntity>, p => p.ID.ToString(), "bys=DQSBS", "bnlj=BNSBLJ"))
                dic.Add("VATTLJSJJNSSBB", templates["VATTLJSJJNSSBB"]);

            // 营改增税负分析测算明细表：行由纳税人增删，每个报送的行为一行（模板行不用）
            XmlElement sheet = FiledSheet(doc, "zzssyyybnsr_ygzsffxcsmxb");
            // ReadFiledLines clears the template list and refills it. The list stored in dic is
            // therefore the same object as templates["VATYGZSFFXCSMXB"].
            if (sheet != null)
                dic.Add("VATYGZSFFXCSMXB", ReadFiledLines(sheet, "ygzsffxcsmxbGridlbVO", 1, templates["VATYGZSFFXCSMXB"] as List<VATYGZSFFXCSMXBEntity>,
                    "ewbhxh=ID", "ysxmdmjmc=YSXMDM", "zzsslhzsl=ZZSSLHZSL", "yyssl=YYSSL", "zzsbhsxse=ZZS_BHSXSE", "zzsxxynse=ZZS_XXSE",
                    "zzsjshj=ZZS_JSHJ", "zzsbqsjkcje=ZZS_FWBDC", "zzskchhsxse=ZZS_KCH_HSXSE", "zzskchxxynse=ZZS_KCH_XXSE", "zzsynse=ZZS_ZZSYNSE",
                    "yysqcye=YYS_QCYE", "yysbqfse=YYS_BQFSE", "yysbqykcje=YYS_BQYKCJE", "yysbqsjkcje=YYS_BQSJKCJE", "yysqmye=YYS_BQYE",
                    "yysysyye=YYS_YSYYE", "yysynse=YYS_YYSYNSE"));

            // 固定资产进项税额抵扣情况表：第一行增值税专用发票，第二行海关进口增值税专用缴款书
            sheet = FiledSheet(doc, "zzsybnsrsb_gdzcjxsedkqkb");
            // Both rows read from a single form element, with different node names for the two
            // invoice kinds.
            if (sheet != null)
            {
                // The list needs at least two rows, because indexes 0 and 1 are used below.
                List<VATFixedAssetsEntity> gdzc = templates["VATFixedAssets"] as List<VATFixedAssetsEntity>;
                // The indexer on the sheet returns its first child element with this name.
                SetFiledCells(gdzc[0], sheet["gdzcjxsedkqkbformVO"], "zzszyfpJxse=InputTax", "zzszyfpJxselj=InputTaxTotal");
                SetFiledCells(gdzc[1], sheet["gdzcjxsedkqkbformVO"], "hgjkzzszyjksJxse=InputTax", "hgjkzzszyjksJxselj=InputTaxTotal");
                // The template list itself is handed on, now holding the filed values.
                dic.Add("VATFixedAssets", gdzc);
            }
            // The transport invoice list is rebuilt from the filed lines and stored only when the
            // sheet exists.
            sheet = FiledSheet(doc, "zzssyyybnsr_zzsysfpdkqd");
            // With first = 1 no line is filtered, so lines without ewbhxh also become rows.
            if (sheet != null)
                dic.Add("VATTransportInvoiceDeduction", ReadFiledLines(sheet, "dkqdGridlbVO", 1, templates["VATTransportInvoiceDeduction"] as List<VATTransportInvoiceDeductionEntity>,
                    "fpzlDm=InvoicesValue", "fphm=InvoiceNumber", "kprq=InvoiceDate", "ysdwMc=TransportUnitName", "ysdwNsrsbh=TaxpayerNumberTransportUnits",
                    "ysdwZgdfswjmc=NameOfLocalTaxationBureau", "ysdwZgdfswjDm=LocalTaxationBureau", "yfje=FreightAmount", "jsdkYfje=OffsetTheFreightAmount", "jsdkdjxse=InputTax"));
            // The refined oil list is rebuilt the same way when its sheet was filed.
            sheet = FiledSheet(doc, "zzssyyybnsr_cpygxcqkmxb");
            // ypxh appears twice in the map, so the filed code is written both as the key and as
            // the shown value.
            if (sheet != null)
                dic.Add("VATRefinedOilSalesToSave", ReadFiledLines(sheet, "cpygxcqkmxbGridlbVO", 1, templates["VATRefinedOilSalesToSave"] as List<VATRefinedOilSalesToSaveEntity>,
                    "ypxh=ProductTypeKey", "ypxh=ProductTypeValue", "qckcZgsl=CQKCZGSL", "qckcDcsl=CQKCDCSL", "qckcZgje=CQKCZGJE", "qckcDcje=CQKCDCJE",
                    "bqrkZgsl=BQRKZGSL", "bqrkDcsl=BQRKDCSL", "bqrkZgje=BQRKZGJE", "bqrkDcje=BQRKDCJE", "bqckYsbfsl=BQCKYSBFSL", "bqckYsbfje=BQCKYSBFLE",
                    "bqckFysbfZysl=BQCKFYSBFZGSL", "bqckFysbfDcsl=BQCKFYSBFDCSL", "bqckFysbfZyje=BQCKFYSBFZGJE", "bqckFysbfDcje=BQCKFYSBFDCJE",
                    "qmkcZgsl=QMKCZGSL", "qmkcDcsl=QMKCDCSL", "qmkcZgje=QMKCZGJE", "qmkcDcje=QMKCDCJE"));

            // 减免税申报明细表：减税项目第 2 行起、免税项目第 4 行起是纳税人的行（hmc 为减免性质代码，报送时不带名称），
            // 免税项目第 1～3 行（合计、出口免税、跨境服务）按项目名称回到模板行
            sheet = FiledSheet(doc, "zzsjmssbmxb");
            // The reduction and exemption lists are rebuilt from this sheet, and MX3 is filled by
            // item name.
            if (sheet != null)
            {
                // hmc is written to both the code and the name properties, because the filed line
                // carries only one of them.
                dic.Add("VATJSMSSBB_MX1", ReadFiledLines(sheet, "zzsjmssbmxbjsxmGridlbVO", 2, templates["VATJSMSSBB_MX1"] as List<VATJSMSSBB_MX1Entity>,
                    "hmc=JSXZDM", "hmc=JSXZMC", "qcye=QCYE", "bqfse=BQFSE", "bqydjse=BQYDJSE", "bqsjdjse=BQSJDJSE", "qmye=QMYE"));
                // ReadFiledLines skips exemption lines below ewbhxh 4 here, so the first three
                // lines reach only MX3 below.
                dic.Add("VATJSMSSBB_MX2", ReadFiledLines(sheet, "zzsjmssbmxbmsxmGridlbVO", 4, templates["VATJSMSSBB_MX2"] as List<VATJSMSSBB_MX2Entity>,
                    "hmc=MSXZDM", "hmc=MSXZMC", "mzzzsxmxse=MZXSE", "bqsjkcje=SJKCJE", "kchmsxse=KCHMSXSE", "msxsedyjxse=JXSE", "mse=MSE"));
                // The match is hmc against the template row's XM. A line whose hmc names no
                // template item changes nothing in MX3.
                ReadFiledRows(doc, "zzsjmssbmxb", "zzsjmssbmxbmsxmGridlbVO", "hmc", templates["VATJSMSSBB_MX3_201604"] as List<VATJSMSSBB_MX3_MBEntity>, p => p.XM,
                    "mzzzsxmxse=MZXSE", "bqsjkcje=SJKCJE", "kchmsxse=KCHMSXSE", "msxsedyjxse=JXSE", "mse=MSE");
                // MX3 is added whenever this sheet was filed, even if no line matched.
                dic.Add("VATJSMSSBB_MX3_201604", templates["VATJSMSSBB_MX3_201604"]);
            }

            // 电信企业分支机构传递单：预缴情况按 ewbhxh 回到模板行，清单进项每个报送的行为一行
            sheet = FiledSheet(doc, "zzsybnsrsb_dxqyfzjgzzshznsxxcdd");
            // The first part fills existing template rows by ID, and the second part is rebuilt
            // from the filed lines.
            if (sheet != null)
            {
                // The line's ewbhxh is compared with the row's ID as text, so "3" matches the row
                // whose ID is 3.
                ReadFiledRows(doc, "zzsybnsrsb_dxqyfzjgzzshznsxxcdd", "dxyjnzzsqkGridlbVO", "ewbhxh", templates["VATDXQYFZJG_MX1"] as List<VATDXQYFZJG_MX1Entity>, p => p.ID.ToString(),
                    "xse=XSE", "yskje=YSK", "yzl=YZL", "yjse1=YJSE", "cbxse=CBXSE", "sysl=SYSL", "cbse=CBSE", "bz=BZ");
                dic.Add("VATDXQYFZJG_MX1", templates["VATDXQYFZJG_MX1"]);
                // The invoice list is cleared and refilled, and ewbhxh becomes each new row's ID.
                dic.Add("VATDXQYFZJG_MX2", ReadFiledLines(sheet, "qdjxseGridlbVO", 1, templates["VATDXQYFZJG_MX2"] as List<VATDXQYFZJG_MX2Entity>,
                    "ewbhxh=ID", "pzzlDm1=PZZL", "je=JE", "jxse=JXSE", "rzhjhyf=RZJHYF", "sksbjjsfwf=SKSBJSFWF", "bz=BZ"));
            }

            // 汇总纳税企业增值税分配表：总机构的栏目在 hznsqyzzsfpbForm，每个分支机构一行
            sheet = FiledSheet(doc, "zzssyyybnsr_hznsqyzzsfpb");
            // The head-office data goes into a new entity rather than a template, and the branch
            // rows are rebuilt.
            if (sheet != null)
            {
                // A new entity starts with null strings, so every cell named in the map that was
                // filed gets written.
                UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity zjg = new UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity();
                // If hznsqyzzsfpbForm were missing, the indexer would return null and
                // SetFiledCells would throw on it.
                SetFiledCells(zjg, sheet["hznsqyzzsfpbForm"], "zjgnsrmc=NSRMC", "fddbrxm=FDDBRMC", "yydz=YYDZ", "khyh=KHYH", "yhzh=YHZH", "lxdh=LXDH",
                    "zjgnsrsbh=NSRSBH", "zjggdfpbl=ZJGNSRFPBLZ", "ybtse=YBTSE", "zfjgxsehj=XSEHJ", "zjgybhwjlwxssr=YBHWLW_XSSR", "zjgybhwjlwjzjtxssr=YBHWLW_JZJTXSSR",
                    "zjgysfwxssr=YSFW_XSSR", "zjgysfwjzjtxssr=YSFW_JZJTXSSR", "zjgybhwjlwfpbl=YBHWLW_FPBL", "zjgybhwjlwjzjtfpbl=YBHWLW_JZJTFPBL",
                    "zjgysfwfpbl=YSFW_FPBL", "zjgysfwjzjtfpbl=YSFW_JZJTFPBL", "zjgybhwjlwfpse=YBHWLW_FPSE", "zjgybhwjlwjzjtfpse=YBHWLW_JZJTFPSE",
                    "zjgysfwfpse=YSFW_FPSE", "zjgysfwjzjtfpse=YSFW_JZJTFPSE");
                dic.Add("UC_SB_YBNSR_ZZSHZNSQY_ZJGXX", zjg);
                // Each hznsqyzzsfpbGridlbVO line becomes one branch row, in the filed order.
                dic.Add("VATHZNSQY_FZJGXX", ReadFiledLines(sheet, "hznsqyzzsfpbGridlbVO", 1, templates["VATHZNSQY_FZJGXX"] as List<VATHZNSQY_FZJGXXEntity>,
                    "fzjgnsrsbh=NSRSBH", "fzjgmc=NSRMC", "fzjgybhwjlwxssr=YBHWLW_XSSR", "fzjgybhwjlwjzjtxssr=YBHWLW_JZJTXSSR", "fzjgysfwxssr=YSFW_XSSR",
                    "fzjgysfwjzjtxssr=YSFW_JXJTXSSR", "fzjgybhwjlwfpbl=YBHWLW_FPBL", "fzjgybhwjlwjzjtfpbl=YBHWLW_JZJTFPBL", "fzjgysfwfpbl=YSFW_FPBL",
                    "fzjgysfwjzjtfpbl=YSFW_JXJTFPBL", "fzjgybhwjlwfpse=YBHWLW_FPSE", "fzjgybhwjlwjzjtfpse=YBHWLW_JZJTFPSE", "fzjgysfwfpse=YSFW_FPSE",
                    "fzjgysfwjzjtfpse=YSFW_JXJTFPSE"));
            }

            // 邮政企业分支机构传递单：各业务的栏目以业务名为前缀（ypxsXse…），写入模板的第 1、2、4～7 行，第 9 行为代办速递物流业务的收入
            sheet = FiledSheet(doc, "zzsybnsrsb_yzqyfzjgzzshznsxxcdd");
            // The prepaid part writes into fixed template rows by position, and the invoice part
            // is rebuilt.
            if (sheet != null)
            {
                // Template rows whose index has no prefix, or lies beyond the prefix array except
                // row 9, keep their template content.
                List<VATYZQY_XXCDD_MX1Entity> yjn = templates["VATYZQY_XXCDD_MX1"] as List<VATYZQY_XXCDD_MX1Entity>;
                XmlElement form = sheet["zzsybnsrsb_yjnzzsqkForm"];
                // Each prefix is paired with the row of the same index. Null entries at 0 and 3
                // leave those rows untouched.
                string[] items = { null, "ypxs", "qt", null, "yzpbfw", "yztsfw", "qtyzfwDljrbxyw", "qtyzfwDlsdwllyw" };
                // The loop stops at the shorter of the prefix array and the template list, so a
                // short list does not throw.
                for (int i = 0; i < items.Length && i < yjn.Count; i++)
                    if (items[i] != null)
                        SetFiledCells(yjn[i], form, new[] { "Bz=BZ", "Ydk=YDK", "Xse=XSE", "Yzl=YZL", "Yjse=YJSE", "Cbxse=CBXSE", "Sysl=SYSL", "Cbse=CBSE" }.Select(m => items[i] + m).ToArray());
                // Row 9 is written only if the list has at least ten rows. Row 8 is never written
                // here.
                if (yjn.Count > 9)
                    SetFiledCells(yjn[9], form, "dbsdwllywcjjrqdsrje=XSE");
                dic.Add("VATYZQY_XXCDD_MX1", yjn);
                // Invoice lines become new rows, and the filed ewbhxh becomes their ID.
                dic.Add("VATYZQY_XXCDD_MX2", ReadFiledLines(sheet, "zzsybnsrsb_qdjxseqkGridlb", 1, templates["VATYZQY_XXCDD_MX2"] as List<VATYZQY_XXCDD_MX2Entity>,
                    "ewbhxh=ID", "pzzlDm1=PZZL", "je=JE", "jxse=JXSE", "rzhjhyf=RZYF", "bz=BZ"));
            }

            // 汇总纳税企业通用传递单：预缴情况、进项各行每个报送的行为一行
            sheet = FiledSheet(doc, "zzssyyybnsr_hznsqytycdd");
            // Both lists are cleared and rebuilt from their own row tags within this sheet.
            if (sheet != null)
            {
                // ysxmmc is copied as filed into YSXM.
                dic.Add("VATHZTYCDD_MX1", ReadFiledLines(sheet, "hznsqytycddxxGridlbVO", 1, templates["VATHZTYCDD_MX1"] as List<VATHZTYCDD_MX1Entity>,
                    "ewbhxh=ID", "yjsk=YJSK", "fpsk=FPSK", "ynse=YNSE", "yzl=YZL", "ysxssr=YSXSSR", "ysxmmc=YSXM"));
                // The input-tax lines become the second list, one row per line.
                dic.Add("VATHZTYCDD_MX2", ReadFiledLines(sheet, "hznsqytycddjxGridlbVO", 1, templates["VATHZTYCDD_MX2"] as List<VATHZTYCDD_MX2Entity>,
                    "ewbhxh=ID", "bqfsjx=BQFSJX", "mshwyJxsezc=MSHWY", "fzcssJxsezc=FZCSS", "qtJxsezc=QT", "xjJxsezc=XJ", "bqsjkce=BQSJDKE"));
            }

            // 铁路运输企业分支机构传递单：预缴情况的一行中 jtysfw…、wlfzfw… 两组栏目写入模板的第 1、2 行，清单进项每个报送的行为一行
            sheet = FiledSheet(doc, "zzsybnsrsb_tlysqyfzjgzzshznsxxcdd");
            // Only the first prepaid line is read, and two prefixes split it across template rows
            // 0 and 1.
            if (sheet != null)
            {
                List<VATTLQY_XXCDD_MX1Entity> yjn = templates["VATTLQY_XXCDD_MX1"] as List<VATTLQY_XXCDD_MX1Entity>;
                // Only the first yjnzzskGridlb line inside this sheet is used.
                XmlNode line = sheet.GetElementsByTagName("yjnzzskGridlb")[0];
                string[] items = { "jtysfw", "wlfzfw" };
                // For example, i = 0 turns "Xse=XSE" into "jtysfwXse=XSE" for yjn[0], and i = 1
                // uses "wlfzfwXse" for yjn[1].
                for (int i = 0; i < items.Length && i < yjn.Count; i++)
                    SetFiledCells(yjn[i], line, new[] { "Tljsjj=TLJSJJ", "Cbse=CBSE", "Sl=SL", "Cbxse=CBXSE", "Yjse=YJSE", "Yzl=YZL", "Xse=XSE" }.Select(m => items[i] + m).ToArray());
                // The template list is stored after those two rows have been filled.
                dic.Add("VATTLQY_XXCDD_MX1", yjn);
                // The invoice list is rebuilt. This map has no ewbhxh pair, so the new rows get no
                // ID from the document.
                dic.Add("VATTLQY_XXCDD_MX2", ReadFiledLines(sheet, "qdjxseqkGridlb", 1, templates["VATTLQY_XXCDD_MX2"] as List<VATTLQY_XXCDD_MX2Entity>,
                    "fpdmjhmhjkshm=FPDM", "je=JE", "rzhjhyf=RZJHYF", "jxse=JXSE", "bz=BZ"));
            }

            // 航空运输企业分支机构传递单：预缴情况按报送的顺序写入模板各行（申报时每个模板行都报送），清单进项每个报送的行为一行
            sheet = FiledSheet(doc, "hqysqyfzjgcdd");
            // Rows are matched by order, not by key: the i-th filed line fills the i-th template
            // row.
            if (sheet != null)
            {
                List<VATHKQY_XXCDD_MX1Entity> yjn = templates["VATHKQY_XXCDD_MX1"] as List<VATHKQY_XXCDD_MX1Entity>;
                XmlNodeList lines = sheet.GetElementsByTagName("yjnzzsqkGridlbVO");
                // The loop ends at the shorter of the two counts. Extra filed lines are dropped,
                // and extra template rows keep their content.
                for (int i = 0; i < lines.Count && i < yjn.Count; i++)
                    SetFiledCells(yjn[i], lines[i], "xse=XSE", "yzl=YZL", "yjse1=YJSK", "bjse=BJSE", "bz=BZ");
                dic.Add("VATHKQY_XXCDD_MX1", yjn);
                // Each qdjxseqkGridlbVO line inside this sheet becomes one invoice row.
                dic.Add("VATHKQY_XXCDD_MX2", ReadFiledLines(sheet, "qdjxseqkGridlbVO", 1, templates["VATHKQY_XXCDD_MX2"] as List<VATHKQY_XXCDD_MX2Entity>,
                    "fpdmjhmhjkshm=FPDM", "je=JE", "jxse=JXSE", "rzhjhyf=RZJHYF", "bz=BZ"));
            }

            // 电力企业传递单：销项、进项每个报送的行为一行，skzsForm 的税款写入明细三的第一行；企业类型按代码给出名称
            // （1 供电企业、2 发电企业，同 GetReportBaseData 读上期申报数据），所属电力集团照录
            sheet = FiledSheet(doc, "dlqyzzsxxsehjxsecdd");
            // The output and input lists are rebuilt, and the tax form fills the first template
            // row of the third list.
            if (sheet != null)
            {
                dic.Add("VATDLQY_CDD_MX1", ReadFiledLines(sheet, "xxGridlbVO", 1, templates["VATDLQY_CDD_MX1"] as List<VATDLQY_CDD_MX1Entity>,
                    "ewbhxh=ID", "xsdl=XSDL", "dj2=DJ", "sdsr=SDSR", "bzsdjwfy=BZSDJWFY", "ysjwfy=YSJWFY", "deslhyzl=DESLFYZL"));
                dic.Add("VATDLQY_CDD_MX2", ReadFiledLines(sheet, "jxGridlbVO", 1, templates["VATDLQY_CDD_MX2"] as List<VATDLQY_CDD_MX2Entity>,
                    "ewbhxh=ID", "bqfsjx=BQFSJX", "mshwyjxse=MSHWY", "fzcssjxse=FZCSS", "zrjxse=ZR", "bqsjdkjxse=BQSJDKJX"));
                // skzs must hold at least one row, because only index 0 is written.
                List<VATDLQY_CDD_MX3Entity> skzs = templates["VATDLQY_CDD_MX3"] as List<VATDLQY_CDD_MX3Entity>;
                XmlElement form = sheet["skzsForm"];
                // Two nodes, bqyjzzs1 and bqyjzzs, feed two different properties of the same row.
                SetFiledCells(skzs[0], form, "bqyjzzs1=BQYJZZSHBCSK", "bqyjzzs=BQYJZZS", "bqqjzzs=BQQJZZS", "bnljjnzzs=BNLJJNZZS");
                dic.Add("VATDLQY_CDD_MX3", skzs);
                // Any code other than "1" or "2" gives an empty name. A missing qylxDm node makes
                // this line throw.
                dic.Add("QYLXMC", form["qylxDm"].InnerText == "1" ? "供电企业" : form["qylxDm"].InnerText == "2" ? "发电企业" : "");
                // The group name is stored as filed, as a plain string under its own key.
                dic.Add("Slsdljt", form["slsdljt"].InnerText);
            }

            // 农产品核定扣除附表一：一行中 schwTrccf…、schwCbf…、zjxs…、scjy… 四组栏目写入模板的第 1～4 行
            sheet = FiledSheet(doc, "zzsybnsrsb_ncphdkczzsjxsejsb");
            // A single filed line fills the first four template rows, one prefix per row.
            if (sheet != null)
            {
                List<M_SB_YBNSR_ZZS_NCPFB1Entity> ncp = templates["ListM_SB_YBNSR_ZZS_NCPFB1"] as List<M_SB_YBNSR_ZZS_NCPFB1Entity>;
                // Only the first line in this sheet is read.
                XmlNode line = sheet.GetElementsByTagName("ncphdkczzsjxsejsbGridlbVO")[0];
                string[] items = { "schwTrccf", "schwCbf", "zjxs", "scjy" };
                // For example, i = 2 reads nodes zjxsBz and zjxsJxse into ncp[2].BZ and
                // ncp[2].JXSE. A list shorter than four stops the loop early.
                for (int i = 0; i < items.Length && i < ncp.Count; i++)
                    SetFiledCells(ncp[i], line, items[i] + "Bz=BZ", items[i] + "Jxse=JXSE");
                // The template list is stored with those rows filled.
                dic.Add("ListM_SB_YBNSR_ZZS_NCPFB1", ncp);
            }
            // 农产品核定扣除附表二～五：每个报送的行为一行；cpmc1、kcl 是下拉框选中的代码，显示的名称按该行的下拉列表取回
            sheet = FiledSheet(doc, "zzssyyybnsr_hqysqyfzjgcdd");
            // Each list is rebuilt first, and SetFiledChoices then fills the shown names from each
            // row's own choice list. CPMC and L8 are the two choice columns here.
            if (sheet != null)
                dic.Add("ListM_SB_YBNSR_ZZS_NCPFB2", SetFiledChoices(ReadFiledLines(sheet, "trccfhdncpzzsjxseGridlbVO", 1, templates["ListM_SB_YBNSR_ZZS_NCPFB2"] as List<M_SB_YBNSR_ZZS_NCPFB2Entity>,
                    "ewbhxh=ID", "cpmc1=CPMCKey", "hyncpmc=HYNCPMC", "hdddhsl=L1", "qckcncpsl=L2", "qcpjmj=L3", "dqgjncpsl=L4", "dqmj=L5", "pjgmdj=L6",
                    "dqxshwsl=L7", "kcl=L8Key", "dqyxdkncpjxse=L9"), "CPMC", "L8"));
            // Schedule three follows the same pattern; its choice columns are CPMC and L1.
            sheet = FiledSheet(doc, "zzsybnsrsb_cbfhdccpzzsjxsejsb");
            // This map reads the ID from xh, where other sheets use ewbhxh.
            if (sheet != null)
                dic.Add("ListM_SB_YBNSR_ZZS_NCPFB3", SetFiledChoices(ReadFiledLines(sheet, "zzsybnsrsb_cbfhdccpzzsjxsejsbbwGridlbVO", 1, templates["ListM_SB_YBNSR_ZZS_NCPFB3"] as List<M_SB_YBNSR_ZZS_NCPFB3Entity>,
                    "xh=ID", "cpmc1=CPMCKey", "kcl=L1Key", "dqzyywcb=L2", "ncphyl=L3", "dqyxdkncpjxse=L4"), "CPMC", "L1"));
            // Schedule four follows the same pattern; its choice columns are CPMC and L10.
            sheet = FiledSheet(doc, "zzssyyybnsr_gjncpzjxshdncpzzsjxsejsb");
            if (sheet != null)
                dic.Add("ListM_SB_YBNSR_ZZS_NCPFB4", SetFiledChoices(ReadFiledLines(sheet, "gjncpzjxshdncpzzsjxseGridlbVO", 1, templates["ListM_SB_YBNSR_ZZS_NCPFB4"] as List<M_SB_YBNSR_ZZS_NCPFB4Entity>,
                    "xh=ID", "cpmc1=CPMCKey", "dqxsncpsl=L1", "shsl1=L2", "ncpgjsl=L3", "shl=L4", "qckcncpsl=L5", "qcpjmj=L6", "dqgjncpsl=L7", "dqmj=L8",
                    "ncppjgmdj=L9", "kcl=L10Key", "dqyxdkncpjxse=L11"), "CPMC", "L10"));
            // Schedule five follows the same pattern; its choice columns are CPMC and L7.
            sheet = FiledSheet(doc, "zzssyyybnsr_gjncpyyscjyqbgchwsthdncpzzsjxsejsb");
            if (sheet != null)
                dic.Add("ListM_SB_YBNSR_ZZS_NCPFB5", SetFiledChoices(ReadFiledLines(sheet, "gjncpyyscjyqbgchwsthdncpzzsjxsejsbGridlbVO", 1, templates["ListM_SB_YBNSR_ZZS_NCPFB5"] as List<M_SB_YBNSR_ZZS_NCPFB5Entity>,
                    "ewbhxh=ID", "cpmc1=CPMCKey", "hyncpmc=HYNCPMC", "dqhyncpsl=L1", "qckcncpsl=L2", "qcpjmj=L3", "dqgjncpsl=L4", "dqmj=L5", "ncppjgmdj=L6",
                    "kcl=L7Key", "dqyxdkncpjxse=L8"), "CPMC", "L7"));
        }

        /// <summary>
        /// 附列资料一报送的行次：JointSubmitXML 把带字母的栏次换成其行次（13a→13、13b→20、13c→21、9a→9、9b→22、4b→4、4a→23）
        /// </summary>
        private static string FiledLineOfSchedule1(string project5)
        {
            // Any other value, null included, is returned unchanged. So "5" stays "5", and only
            // the seven lettered columns are renumbered.
            switch (project5)
            {
                case "13a": return "13";
                case "13b": return "20";
                case "13c": return "21";
                case "9a": return "9";
                case "9b": return "22";
                case "4b": return "4";
                case "4a": return "23";
                default: return project5;
            }
        }

        /// <summary>
        /// 读报送的一张表：sheet 下每个 rowTag 行按其 keyTag 找到 key 相同的模板行，map（节点名=属性名）中的节点写入该行；
        /// 没有报送这张表时答 false
        /// </summary>
        private bool ReadFiledRows<T>(XmlDocument doc, string sheet, string rowTag, string keyTag, List<T> rows, Func<T, string> key, params string[] map)
        {
            // The first element with this tag in document order is the sheet. Only lines inside it
            // are read.
            XmlNodeList sheets = doc.GetElementsByTagName(sheet);
            if (sheets.Count == 0)
                return false;
            // Row tags are searched at any depth inside the sheet, not only among its direct
            // children.
            foreach (XmlNode line in ((XmlElement)sheets[0]).GetElementsByTagName(rowTag))
            {
                // Each filed line is matched by a child node. If that node is missing, the line is
                // skipped.
                XmlNode lineKey = line[keyTag];
                // FirstOrDefault takes the first template row whose key equals the line's text.
                // Template rows with duplicate keys therefore get only the first write, and the
                // key delegate runs for every row on every line.
                T row = lineKey == null ? default(T) : rows.FirstOrDefault(p => key(p) == lineKey.InnerText);
                // No matching template row means the line is dropped and no row is added.
                if (row != null)
                    SetFiledCells(row, line, map);
            }
            // Returns true whenever the sheet exists, whether or not any line matched.
            return true;
        }

        /// <summary>
        /// Writes into row each cell named in map ("node=Property"), reading nodes that are direct
        /// children of line. A map entry whose node was not filed leaves the property untouched, so
        /// partly filed lines keep their template values.
        /// </summary>
        private void SetFiledCells(object row, XmlNode line, params string[] map)
        {
            foreach (string pair in map)
            {
                // The node name is the part before "=".
                XmlNode item = line[pair.Split('=')[0]];
                // Only filed nodes are written; the property name comes after "=".
                if (item != null)
                    SetFiledCell(row, pair.Split('=')[1], item.InnerText);
            }
        }

        /// <summary>
        /// 模板中可填的格（空，或 isSetValue 认可的值）写入报送的值，“— —”、“*”格保持模板内容
        /// </summary>
        private void SetFiledCell(object row, string property, string value)
        {
            // The property must exist on the row's runtime type, because the lookup result is used
            // without a check.
            PropertyInfo p = row.GetType().GetProperty(property);
            // This reads the current value only to test it. A non-string property gives null here.
            string cell = p.GetValue(row, null) as string;
            // Non-string properties are always overwritten, converting the text to the property
            // type, or to the inner type when it is nullable. Empty or non-numeric text for a
            // numeric property makes the conversion throw.
            if (p.PropertyType != typeof(string))
                p.SetValue(row, Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType), null);
            else if (cell == null || isSetValue(cell))
                p.SetValue(row, value, null);
        }

        /// <summary>
        /// 报送的一张表，没有报送时为 null
        /// </summary>
        private static XmlElement FiledSheet(XmlDocument doc, string sheet)
        {
            // The search covers the whole document, so only the first element with the sheet's tag
            // is ever used.
            XmlNodeList sheets = doc.GetElementsByTagName(sheet);
            // Returns null rather than throwing when the tag is absent, and every caller checks
            // for this.
            return sheets.Count == 0 ? null : (XmlElement)sheets[0];
        }

        /// <summary>
        /// 下拉框的栏目（names 中的 X）：报送的是 XKey（选中项的代码），只读表格显示 XValue，取该行 XList 中此代码的名称，
        /// 列表中没有的代码照录
        /// </summary>
        private static List<T> SetFiledChoices<T>(List<T> rows, params string[] names)
        {
            // Each row is handled on its own, with its own choice list.
            foreach (T row in rows)
                foreach (string name in names)
                {
                    // For example, name "CPMC" reads CPMCKey and CPMCList and writes CPMCValue.
                    string key = row.GetType().GetProperty(name + "Key").GetValue(row, null) as string;
                    Dictionary<string, string> list = row.GetType().GetProperty(name + "List").GetValue(row, null) as Dictionary<string, string>;
                    // A null or empty key leaves XValue as it was. A code that is not in the list
                    // is shown as the code itself.
                    if (!string.IsNullOrEmpty(key))
                        row.GetType().GetProperty(name + "Value").SetValue(row, list.ContainsKey(key) ? list[key] : key, null);
                }
            // The same list is returned, so the call can be nested inside dic.Add.
            return rows;
        }

        /// <summary>
        /// 行由纳税人增删的表：sheet 下每个 rowTag 行（ewbhxh 不小于 first 的）为一个新行，模板行不用
        /// </summary>
        private List<T> ReadFiledLines<T>(XmlElement sheet, string rowTag, int first, List<T> rows, params string[] map) where T : new()
        {
            // This clears the caller's list in place, so any template rows in it are lost. The
            // list returned is that same object, now holding only new rows.
            rows.Clear();
            foreach (XmlNode line in sheet.GetElementsByTagName(rowTag))
            {
                if (first > 1 && (line["ewbhxh"] == null || Convert.ToInt32(line["ewbhxh"].InnerText) < first))
                    continue;
                // A new row starts with default values, so its string cells are null and
                // SetFiledCell writes every filed string.
                T row = new T();
                SetFiledCells(row, line, map);
                // Rows keep the order of the filed lines.
                rows.Add(row);
            }
            return rows;
        }
    }
}
