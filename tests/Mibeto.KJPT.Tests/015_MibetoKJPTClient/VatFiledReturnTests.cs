/*
 * Feeds VATReportShow the taxML documents a filing sends and checks how each sheet is read back
 * into the view's entity lists. ReadFiledReturn takes the filed document, a dictionary of template
 * lists keyed by sheet name, and an output dictionary. Some sheets are written into the template
 * rows themselves. Others come back in the output as new lists with one entity per filed row. In
 * these tests a sheet the document lacks gets no output key. The small-taxpayer readers fill the
 * lists they are given and return a bool telling whether the document had the layout they read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Mibeto.KJPT.Client.ZZS.ReportShowWindows;
using Mibeto.KJPT.ClientEntity;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class VatFiledReturnTests
    {
        /// <summary>
        /// Covers the main sheet, schedules one and two, and the sheets filed under their own
        /// element names. Each sheet is checked either in the template rows or in the new lists
        /// placed in dic.
        /// </summary>
        [Fact]
        public void FiledReturnIsReadBackByTheNamesTheFilingSends()
        {
            // Thirty-eight master rows, all blank except the first row's year-to-date cell. That
            // cell holds the '— —' marker so the test can show such a cell is kept.
            List<VATScheduleMasterEntity> zb = Enumerable.Range(0, 38).Select(i => new VATScheduleMasterEntity { OrdinaryMTD = "", OrdinaryYTD = i == 0 ? "— —" : "" }).ToList();
            // The three template rows carry the labels 1, 4a and 13b in Project5. The filed rows
            // are numbered 23 and 20, so they only reach fb1[1] and fb1[2] if the reader maps
            // filed numbers to these labels instead of using list positions.
            List<VATSchedule1Entity> fb1 = new[] { "1", "4a", "13b" }.Select(l => new VATSchedule1Entity { Project5 = l, VATSaleroom = "", TotalSaleroom = "" }).ToList();
            // The schedule-two parts are found by their ColumnNumber labels, such as 8a and 13.
            // The second VATBQDKJXSEJGMXB row carries LC '1=2+3', and the filed row numbered 1
            // must land there rather than at index 0. VATYGZSFFXCSMXB has one template row but
            // receives two filed rows.
            var templates = new Dictionary<string, object>
            {
                { "VATScheduleMaster_201604", zb },
                { "VATSchedule1_201604", fb1 },
                { "VATSchedule2_MX1_201604", new List<VATSchedule2_MX1Entity> { new VATSchedule2_MX1Entity { ColumnNumber = "1=2+3" }, new VATSchedule2_MX1Entity { ColumnNumber = "8a" } } },
                { "VATSchedule2_MX2_201604", new List<VATSchedule2_MX2Entity> { new VATSchedule2_MX2Entity { ColumnNumber = "13" } } },
                { "VATSchedule2_MX3_201604", new List<VATSchedule2_MX3Entity>() },
                { "VATSchedule2_MX4_201604", new List<VATSchedule2_MX4Entity>() },
                { "VATSchedule3_201604", new List<VATSchedule3Entity>() },
                { "VATSchedule4_201604", new List<VATSchedule4Entity>() },
                { "VATFB5", new List<VATFB5Entity> { new VATFB5Entity { ID = 1 } } },
                { "VATBQDKJXSEJGMXB", new List<VATBQDKJXSEJGMXBEntity> { new VATBQDKJXSEJGMXBEntity(), new VATBQDKJXSEJGMXBEntity { LC = "1=2+3" } } },
                { "VATTLJSJJNSSBB", new List<VATTLJSJJNSSBBEntity> { new VATTLJSJJNSSBBEntity { ID = 1 } } },
                { "VATYGZSFFXCSMXB", new List<VATYGZSFFXCSMXBEntity> { new VATYGZSFFXCSMXBEntity() } },
            };
            XmlDocument doc = new XmlDocument();
            // In the first zbGridlbVO, asysljsxse and bqybtse are the values that reach rows 0 and
            // 33. The ewblxh 2 node's asysljsxse of 900 is aimed at the column whose row 0 holds
            // the template's '— —'.
            doc.LoadXml("<taxML><business><returnCode>100</returnCode><returnData>"
                + "<zzssyyybnsr_zb><sbbhead><nsrsbh>9</nsrsbh></sbbhead><zbGrid>"
                + "<zbGridlbVO><ewblxh>1</ewblxh><lmc>一般项目本月数</lmc><asysljsxse>100</asysljsxse><bqybtse>17</bqybtse></zbGridlbVO>"
                + "<zbGridlbVO><ewblxh>2</ewblxh><asysljsxse>900</asysljsxse></zbGridlbVO></zbGrid></zzssyyybnsr_zb>"
                + "<zzssyyybnsr01_bqxsqkmxb><bqxsqkmxbGrid><bqxsqkmxbGridlbVO><ewbhxh>23</ewbhxh><xse>50</xse></bqxsqkmxbGridlbVO>"
                + "<bqxsqkmxbGridlbVO><ewbhxh>20</ewbhxh><kjskzzszyfpXse>7</kjskzzszyfpXse></bqxsqkmxbGridlbVO></bqxsqkmxbGrid></zzssyyybnsr01_bqxsqkmxb>"
                + "<zzssyyybnsr02_bqjxsemxb><bqjxsemxbGrid><bqjxsemxbGridlbVO><ewbhxh>37</ewbhxh><lc>8a</lc><fs>2</fs><je>10</je></bqjxsemxbGridlbVO>"
                + "<bqjxsemxbGridlbVO><ewbhxh>13</ewbhxh><lc>13</lc><se>4</se></bqjxsemxbGridlbVO></bqjxsemxbGrid></zzssyyybnsr02_bqjxsemxb>"
                + "<zzssyyybnsr05_bdcfqdkjsb><bdcfqdkjsbGrid><bdcfqdkjsbGridlbVO><ewbhxh>1</ewbhxh><qcye>5</qcye><bqsjdjse1>6</bqsjdjse1></bdcfqdkjsbGridlbVO></bdcfqdkjsbGrid></zzssyyybnsr05_bdcfqdkjsb>"
                + "<zzssyyybnsr_bqdkjxsejgmxb><bqdkjxsejgmxbGrid><bqdkjxsejgmxbGridlbVO><ewbhxh>1</ewbhxh><je>3</je></bqdkjxsejgmxbGridlbVO></bqdkjxsejgmxbGrid></zzssyyybnsr_bqdkjxsejgmxb>"
                + "<zzssyyybnsr_ygzsffxcsmxb><ygzsffxcsmxbGrid><ygzsffxcsmxbGridlbVO><ewbhxh>1</ewbhxh><ysxmdmjmc>A</ysxmdmjmc></ygzsffxcsmxbGridlbVO>"
                + "<ygzsffxcsmxbGridlbVO><ewbhxh>2</ewbhxh><ysxmdmjmc>B</ysxmdmjmc><yysynse>8</yysynse></ygzsffxcsmxbGridlbVO></ygzsffxcsmxbGrid></zzssyyybnsr_ygzsffxcsmxb>"
                + "</returnData></business></taxML>");
            // dic starts empty and serves as the output; the reader adds one key per sheet it
            // produced.
            var dic = new Dictionary<string, object>();

            // No value is returned here. The main sheet and schedule one are checked in zb and fb1
            // themselves, and the other sheets in dic.
            new VATReportShow().ReadFiledReturn(doc, templates, dic);

            // 主表：ewblxh 选列，节点顺序定行；模板的“— —”格不写
            Assert.Equal("100", zb[0].OrdinaryMTD);
            // Row 33 gets bqybtse, 17, from the same ewblxh 1 node that gave row 0 its 100.
            Assert.Equal("17", zb[33].OrdinaryMTD);
            // The 900 filed under ewblxh 2 did not replace the template's marker.
            Assert.Equal("— —", zb[0].OrdinaryYTD);
            // 附列资料一：报送的行次 23、20 回到 4a、13b 行
            Assert.Equal("50", fb1[1].TotalSaleroom);
            Assert.Equal("7", fb1[2].VATSaleroom);
            // Row 0, labelled 1, receives no filed value and keeps its empty string rather than
            // becoming null.
            Assert.Equal("", fb1[0].VATSaleroom);
            // 附列资料二：按 lc 找到各部分的行
            Assert.Equal("2", ((List<VATSchedule2_MX1Entity>)dic["VATSchedule2_MX1_201604"])[1].Copies);
            // The MX2 part's only row is labelled 13, and the filed se of 4 becomes its TaxAmount.
            // The MX1 row labelled 8a likewise took the filed fs of 2 as Copies.
            Assert.Equal("4", ((List<VATSchedule2_MX2Entity>)dic["VATSchedule2_MX2_201604"])[0].TaxAmount);
            // 营改增各表：报送了的放入，没报送的不放
            Assert.Equal("6", ((List<VATFB5Entity>)dic["VATFB5"])[0].BQZCDDDKBDCJXSE);
            // The je of 3 from the filed row numbered 1 lands at index 1, the row labelled
            // '1=2+3'; index 0 is passed over.
            Assert.Equal("3", ((List<VATBQDKJXSEJGMXBEntity>)dic["VATBQDKJXSEJGMXB"])[1].JE);
            List<VATYGZSFFXCSMXBEntity> sffx = (List<VATYGZSFFXCSMXBEntity>)dic["VATYGZSFFXCSMXB"];
            // Two filed rows give two entries, in filed order, although the template had one row;
            // ysxmdmjmc becomes YSXMDM.
            Assert.Equal(new[] { "A", "B" }, sffx.Select(r => r.YSXMDM));
            // yysynse is read only from the second filed row, so it shows up at index 1.
            Assert.Equal("8", sffx[1].YYS_YYSYNSE);
            // VATTLJSJJNSSBB has a template list but no element in the document, so no key is
            // added.
            Assert.False(dic.ContainsKey("VATTLJSJJNSSBB"));
            // VATSchedule3_201604 likewise has a template list but was not filed.
            Assert.False(dic.ContainsKey("VATSchedule3_201604"));
        }

        /// <summary>
        /// Reads the other sheets from a document whose main grid is empty: fixed assets, the
        /// invoice deduction list, refined oil, the relief schedules, the branch and postal
        /// transfer slips, and the allocation table.
        /// </summary>
        [Fact]
        public void FiledReturnReadsTheOtherSheetsTheFilingSends()
        {
            // VATFixedAssets has two rows, the second holding '— —' in InputTaxTotal. The
            // VATJSMSSBB_MX3_201604 rows are named by XM. VATDXQYFZJG_MX1 rows carry ID 1 and 2.
            // VATYZQY_XXCDD_MX1 has ten blank rows for the postal slip's form fields.
            var templates = new Dictionary<string, object>
            {
                { "VATScheduleMaster_201604", new List<VATScheduleMasterEntity>() },
                { "VATSchedule1_201604", new List<VATSchedule1Entity>() },
                { "VATSchedule2_MX1_201604", new List<VATSchedule2_MX1Entity>() },
                { "VATSchedule2_MX2_201604", new List<VATSchedule2_MX2Entity>() },
                { "VATSchedule2_MX3_201604", new List<VATSchedule2_MX3Entity>() },
                { "VATSchedule2_MX4_201604", new List<VATSchedule2_MX4Entity>() },
                { "VATSchedule3_201604", new List<VATSchedule3Entity>() },
                { "VATSchedule4_201604", new List<VATSchedule4Entity>() },
                { "VATFB5", new List<VATFB5Entity>() },
                { "VATBQDKJXSEJGMXB", new List<VATBQDKJXSEJGMXBEntity>() },
                { "VATTLJSJJNSSBB", new List<VATTLJSJJNSSBBEntity>() },
                { "VATFixedAssets", new List<VATFixedAssetsEntity> { new VATFixedAssetsEntity(), new VATFixedAssetsEntity { InputTaxTotal = "— —" } } },
                { "VATTransportInvoiceDeduction", new List<VATTransportInvoiceDeductionEntity> { new VATTransportInvoiceDeductionEntity() } },
                { "VATRefinedOilSalesToSave", new List<VATRefinedOilSalesToSaveEntity>() },
                { "VATJSMSSBB_MX1", new List<VATJSMSSBB_MX1Entity>() },
                { "VATJSMSSBB_MX2", new List<VATJSMSSBB_MX2Entity>() },
                { "VATJSMSSBB_MX3_201604", new List<VATJSMSSBB_MX3_MBEntity> { new VATJSMSSBB_MX3_MBEntity { XM = "合　　计" }, new VATJSMSSBB_MX3_MBEntity { XM = "出口免税" } } },
                { "VATDXQYFZJG_MX1", new List<VATDXQYFZJG_MX1Entity> { new VATDXQYFZJG_MX1Entity { ID = 1 }, new VATDXQYFZJG_MX1Entity { ID = 2 } } },
                { "VATDXQYFZJG_MX2", new List<VATDXQYFZJG_MX2Entity>() },
                { "VATHZNSQY_FZJGXX", new List<VATHZNSQY_FZJGXXEntity>() },
                { "VATYZQY_XXCDD_MX1", Enumerable.Range(0, 10).Select(i => new VATYZQY_XXCDD_MX1Entity()).ToList() },
                { "VATYZQY_XXCDD_MX2", new List<VATYZQY_XXCDD_MX2Entity>() },
            };
            XmlDocument doc = new XmlDocument();
            // Each relief grid opens with a total row named by hmc; the msxm total has a
            // full-width space inside its name. The postal slip's list rows are elements ending in
            // lb, not lbVO.
            doc.LoadXml("<taxML><business><returnData><zzssyyybnsr_zb><zbGrid /></zzssyyybnsr_zb>"
                + "<zzsybnsrsb_gdzcjxsedkqkb><gdzcjxsedkqkbformVO><hgjkzzszyjksJxselj>9</hgjkzzszyjksJxselj><hgjkzzszyjksJxse>8</hgjkzzszyjksJxse><zzszyfpJxse>7</zzszyfpJxse></gdzcjxsedkqkbformVO></zzsybnsrsb_gdzcjxsedkqkb>"
                + "<zzssyyybnsr_zzsysfpdkqd><dkqdGrid><dkqdGridlbVO><ewbhxh>1</ewbhxh><fphm>N1</fphm><jsdkdjxse>6</jsdkdjxse></dkqdGridlbVO></dkqdGrid></zzssyyybnsr_zzsysfpdkqd>"
                + "<zzssyyybnsr_cpygxcqkmxb><cpygxcqkmxbGrid><cpygxcqkmxbGridlbVO><ewbhxh>1</ewbhxh><qmkcDcje>5</qmkcDcje><ypxh>A20</ypxh></cpygxcqkmxbGridlbVO></cpygxcqkmxbGrid></zzssyyybnsr_cpygxcqkmxb>"
                + "<zzsjmssbmxb><zzsjmssbmxbjsxmGrid><zzsjmssbmxbjsxmGridlbVO><ewbhxh>1</ewbhxh><hmc>合计</hmc><qcye>4</qcye></zzsjmssbmxbjsxmGridlbVO>"
                + "<zzsjmssbmxbjsxmGridlbVO><ewbhxh>2</ewbhxh><hmc>0001129914</hmc><qcye>4</qcye></zzsjmssbmxbjsxmGridlbVO></zzsjmssbmxbjsxmGrid>"
                + "<zzsjmssbmxbmsxmGrid><zzsjmssbmxbmsxmGridlbVO><ewbhxh>1</ewbhxh><hmc>合　　计</hmc><mse>3</mse></zzsjmssbmxbmsxmGridlbVO>"
                + "<zzsjmssbmxbmsxmGridlbVO><ewbhxh>4</ewbhxh><hmc>0001011608</hmc><mse>3</mse></zzsjmssbmxbmsxmGridlbVO></zzsjmssbmxbmsxmGrid></zzsjmssbmxb>"
                + "<zzsybnsrsb_dxqyfzjgzzshznsxxcdd><dxyjnzzsqkGrid><dxyjnzzsqkGridlbVO><ewbhxh>2</ewbhxh><xse>20</xse></dxyjnzzsqkGridlbVO></dxyjnzzsqkGrid>"
                + "<qdjxseqkGrid><qdjxseGridlbVO><ewbhxh>1</ewbhxh><jxse>2</jxse></qdjxseGridlbVO></qdjxseqkGrid></zzsybnsrsb_dxqyfzjgzzshznsxxcdd>"
                + "<zzssyyybnsr_hznsqyzzsfpb><hznsqyzzsfpbGrid><hznsqyzzsfpbGridlbVO><fzjgmc>B</fzjgmc><fzjgysfwjzjtfpse>1</fzjgysfwjzjtfpse></hznsqyzzsfpbGridlbVO></hznsqyzzsfpbGrid>"
                + "<hznsqyzzsfpbForm><zjgnsrmc>H</zjgnsrmc><zjggdfpbl>0.5</zjggdfpbl></hznsqyzzsfpbForm></zzssyyybnsr_hznsqyzzsfpb>"
                + "<zzsybnsrsb_yzqyfzjgzzshznsxxcdd><zzsybnsrsb_yjnzzsqkForm><dbsdwllywcjjrqdsrje>11</dbsdwllywcjjrqdsrje><ypxsXse>12</ypxsXse><qtyzfwDlsdwllywBz>R</qtyzfwDlsdwllywBz></zzsybnsrsb_yjnzzsqkForm>"
                + "<zzsybnsrsb_qdjxseqkGrid><zzsybnsrsb_qdjxseqkGridlb><ewbhxh>1</ewbhxh><rzhjhyf>201805</rzhjhyf></zzsybnsrsb_qdjxseqkGridlb></zzsybnsrsb_qdjxseqkGrid></zzsybnsrsb_yzqyfzjgzzshznsxxcdd>"
                + "</returnData></business></taxML>");
            var dic = new Dictionary<string, object>();

            new VATReportShow().ReadFiledReturn(doc, templates, dic);

            // 固定资产：第一行专用发票、第二行海关缴款书，模板的“— —”格不写
            List<VATFixedAssetsEntity> gdzc = (List<VATFixedAssetsEntity>)dic["VATFixedAssets"];
            // zzszyfpJxse 7 goes to row 0 and hgjkzzszyjksJxse 8 to row 1; the hgjkzzszyjksJxselj
            // value of 9 does not appear in InputTax.
            Assert.Equal(new[] { "7", "8" }, gdzc.Select(r => r.InputTax));
            // After the read, the second row's InputTaxTotal still holds the template's marker.
            Assert.Equal("— —", gdzc[1].InputTaxTotal);
            // 行由纳税人增删的表：每个报送的行为一行，模板行不用
            Assert.Equal("6", ((List<VATTransportInvoiceDeductionEntity>)dic["VATTransportInvoiceDeduction"]).Single().InputTax);
            // The refined-oil sheet had no template rows yet gets one entry, with ypxh A20 in
            // ProductTypeKey.
            Assert.Equal("A20", ((List<VATRefinedOilSalesToSaveEntity>)dic["VATRefinedOilSalesToSave"]).Single().ProductTypeKey);
            // 减免税：合计行不作纳税人的行，免税第 1～3 行按名称回到模板行
            Assert.Equal("0001129914", ((List<VATJSMSSBB_MX1Entity>)dic["VATJSMSSBB_MX1"]).Single().JSXZDM);
            // The exemption row numbered 4 becomes the only taxpayer row, and the total row
            // numbered 1 is not appended.
            Assert.Equal("0001011608", ((List<VATJSMSSBB_MX2Entity>)dic["VATJSMSSBB_MX2"]).Single().MSXZDM);
            Assert.Equal(new[] { "3", null }, ((List<VATJSMSSBB_MX3_MBEntity>)dic["VATJSMSSBB_MX3_201604"]).Select(r => r.MSE));
            // 传递单：预缴情况按 ewbhxh 回到模板行，清单每行一行（ewbhxh 为行号）
            Assert.Equal(new[] { null, "20" }, ((List<VATDXQYFZJG_MX1Entity>)dic["VATDXQYFZJG_MX1"]).Select(r => r.XSE));
            // The list row numbered 1 becomes the single entry, and its ewbhxh becomes ID.
            Assert.Equal(1, ((List<VATDXQYFZJG_MX2Entity>)dic["VATDXQYFZJG_MX2"]).Single().ID);
            List<VATYZQY_XXCDD_MX1Entity> yzqy = (List<VATYZQY_XXCDD_MX1Entity>)dic["VATYZQY_XXCDD_MX1"];
            // The postal form's fields go to fixed rows of the ten-row template: ypxsXse to index
            // 1, the flag qtyzfwDlsdwllywBz to BZ at index 7, and dbsdwllywcjjrqdsrje to index 9.
            Assert.Equal("12", yzqy[1].XSE);
            Assert.Equal("R", yzqy[7].BZ);
            Assert.Equal("11", yzqy[9].XSE);
            // rzhjhyf in the postal slip's list grid becomes RZYF of its single entry.
            Assert.Equal("201805", ((List<VATYZQY_XXCDD_MX2Entity>)dic["VATYZQY_XXCDD_MX2"]).Single().RZYF);
            // 分配表：总机构在 Form，分支机构每行一行
            Assert.Equal("0.5", ((UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity)dic["UC_SB_YBNSR_ZZSHZNSQY_ZJGXX"]).ZJGNSRFPBLZ);
            // Each branch row becomes one entry, and fzjgysfwjzjtfpse 1 becomes YSFW_JXJTFPSE.
            Assert.Equal("1", ((List<VATHZNSQY_FZJGXXEntity>)dic["VATHZNSQY_FZJGXX"]).Single().YSFW_JXJTFPSE);
        }

        /// <summary>
        /// ReadFiledSmallReturn fills the 24 template rows in place and returns true for the
        /// zzsxgmGrid layout. It returns false for the older zb/lc1 layout.
        /// </summary>
        [Fact]
        public void FiledSmallReturnIsReadByEwblxhAndItemNamesOrLeftToTheOlderLayout()
        {
            // Twenty-four rows, blank except row 8's BNBDCHWXZC, which holds the '— —' marker.
            List<M_SMALL_ZZSSBTESTZBEntity> zb = Enumerable.Range(0, 24).Select(i => new M_SMALL_ZZSSBTESTZBEntity { BQHWJLW = "", BNBDCHWXZC = i == 8 ? "— —" : "" }).ToList();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<taxML><business><returnData><zzssyyxgmnsr><zzsxgmGrid>"
                + "<zzsxgmGridlb><ewblxh>1</ewblxh><lmc>本期数货物及劳务</lmc><yzzzsbhsxse>100</yzzzsbhsxse><bqybtse>3</bqybtse></zzsxgmGridlb>"
                + "<zzsxgmGridlb><ewblxh>4</ewblxh><msxse>7</msxse><bqybtse>9</bqybtse></zzsxgmGridlb>"
                + "</zzsxgmGrid></zzssyyxgmnsr></returnData></business></taxML>");
            XmlDocument older = new XmlDocument();
            older.LoadXml("<taxML><business><returnData><zb><lc1><bqyshw>100</bqyshw></lc1></zb></returnData></business></taxML>");

            Assert.True(new VATReportShow().ReadFiledSmallReturn(doc, zb));
            // The older document also has 100 in it, so this call is checked only through its
            // false result.
            Assert.False(new VATReportShow().ReadFiledSmallReturn(older, zb));

            // ewblxh 1 selects the BQHWJLW column: yzzzsbhsxse 100 fills row 0 and bqybtse 3 fills
            // row 23.
            Assert.Equal("100", zb[0].BQHWJLW);
            Assert.Equal("3", zb[23].BQHWJLW);
            // ewblxh 4 selects BNBDCHWXZC, so its bqybtse of 9 lands in row 23 of that column.
            Assert.Equal("9", zb[23].BNBDCHWXZC);
            // The ewblxh 4 node also carries msxse 7, yet the marker in row 8 of its column is
            // still there.
            Assert.Equal("— —", zb[8].BNBDCHWXZC);
        }

        /// <summary>
        /// Runs three more small-taxpayer readers. One splits the flzlForm fields across four
        /// one-row lists; the other two read the reduction and exemption grids. Each returns true
        /// when its element is present.
        /// </summary>
        [Fact]
        public void FiledSmallReturnReadsItsDeductionScheduleAndReliefRows()
        {
            var fb1 = new List<M_SMALL_ZZSSBTESTFB1MX1Entity> { new M_SMALL_ZZSSBTESTFB1MX1Entity() };
            var fb2 = new List<M_SMALL_ZZSSBTESTFB1MX2Entity> { new M_SMALL_ZZSSBTESTFB1MX2Entity() };
            var fb3 = new List<M_SMALL_ZZSSBTESTFB1MX3Entity> { new M_SMALL_ZZSSBTESTFB1MX3Entity() };
            var fb4 = new List<M_SMALL_ZZSSBTESTFB1MX4Entity> { new M_SMALL_ZZSSBTESTFB1MX4Entity() };
            // The reduction and exemption lists start empty, and the filed taxpayer rows are
            // appended to them.
            var jsxm = new List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>();
            var msxm = new List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>();
            // The three total rows start with MSE empty; filed rows 1 to 3 are written into them
            // by name.
            var totals = new[] { "合计", "出口免税", "跨境服务" }.Select(x => new M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity { XM = x, MSE = "" }).ToList();
            // UCSmallVATtest.JointSubmitXML：附列资料各栏直接在 flzlForm 下，减免税的合计行为第 1 行
            XmlDocument doc = new XmlDocument();
            // Unsuffixed flzlForm fields feed fb1 and fb2; the same names ending in 5 feed fb3 and
            // fb4.
            doc.LoadXml("<taxML><business><returnData><zzssyyxgmnsrySbSbbdxxVO><zzssyyxgmnsr><zzsxgmGrid /></zzssyyxgmnsr>"
                + "<zzsxgmflzl><flzlForm><qcye>1</qcye><bqfse>2</bqfse><bqkce>3</bqkce><qmye>4</qmye><ysfwxsqbhssr>103</ysfwxsqbhssr><ysfwxshsxse>100</ysfwxshsxse><ysfwxsbhsxse>97</ysfwxsbhsxse>"
                + "<qcye5>5</qcye5><bqfse5>6</bqfse5><bqkce5>7</bqkce5><qmye5>8</qmye5><ysfwxsqbhssr5>205</ysfwxsqbhssr5><ysfwxshsxse5>200</ysfwxshsxse5><ysfwxsbhsxse5>190</ysfwxsbhsxse5></flzlForm></zzsxgmflzl>"
                + "<zzsjmssbmxb><zzsjmssbmxbjsxmGrid><zzsjmssbmxbjsxmGridlbVO><ewbhxh>1</ewbhxh><hmc>合计</hmc><qcye>9</qcye></zzsjmssbmxbjsxmGridlbVO>"
                + "<zzsjmssbmxbjsxmGridlbVO><ewbhxh>2</ewbhxh><hmc>0001129914</hmc><qcye>9</qcye><bqsjdjse>2</bqsjdjse></zzsjmssbmxbjsxmGridlbVO></zzsjmssbmxbjsxmGrid>"
                + "<zzsjmssbmxbmsxmGrid><zzsjmssbmxbmsxmGridlbVO><ewbhxh>1</ewbhxh><hmc>合计</hmc><mse>12</mse></zzsjmssbmxbmsxmGridlbVO>"
                + "<zzsjmssbmxbmsxmGridlbVO><ewbhxh>2</ewbhxh><hmc>出口免税</hmc><mzzzsxmxse>30</mzzzsxmxse></zzsjmssbmxbmsxmGridlbVO>"
                + "<zzsjmssbmxbmsxmGridlbVO><ewbhxh>3</ewbhxh><hmc>跨境服务</hmc><mse>0</mse></zzsjmssbmxbmsxmGridlbVO>"
                + "<zzsjmssbmxbmsxmGridlbVO><ewbhxh>4</ewbhxh><hmc>0001045308</hmc><msxsedyjxse>1</msxsedyjxse><mse>12</mse></zzsjmssbmxbmsxmGridlbVO></zzsjmssbmxbmsxmGrid></zzsjmssbmxb>"
                + "</zzssyyxgmnsrySbSbbdxxVO></returnData></business></taxML>");
            var show = new VATReportShow();

            Assert.True(show.ReadFiledSmallSchedules(doc, fb1, fb2, fb3, fb4));
            Assert.True(show.ReadFiledSmallReductions(doc, jsxm));
            Assert.True(show.ReadFiledSmallExemptions(doc, msxm, totals));

            // 3% 各栏写入 fb1、fb2，带 5 的写入 fb3、fb4
            Assert.Equal(new[] { "1", "2", "3", "4" }, new[] { fb1[0].QCYE, fb1[0].BQFSE, fb1[0].BQKCE, fb1[0].QMYE });
            Assert.Equal(new[] { "103", "100", "97" }, new[] { fb2[0].QBHSSR, fb2[0].HSXSE, fb2[0].BHSXSE });
            Assert.Equal(new[] { "5", "8" }, new[] { fb3[0].QCYE, fb3[0].QMYE });
            Assert.Equal(new[] { "205", "190" }, new[] { fb4[0].QBHSSR, fb4[0].BHSXSE });
            // The deducted amount reaches the sales lists too: fb2 gets 3, as fb1 does, and fb4
            // gets 7.
            Assert.Equal(new[] { "3", "7" }, new[] { fb2[0].BQKCE, fb4[0].BQKCE });
            // 减税：合计行不作纳税人的行；免税：第 1～3 行回到模板行，第 4 行起为纳税人的行
            Assert.Equal("0001129914", jsxm.Single().JSXZDM);
            // The taxpayer row keeps its filed ewbhxh 2 as LC.
            Assert.Equal(new[] { "2", "2" }, new[] { jsxm[0].LC, jsxm[0].BQSJDJSE });
            // The row numbered 4 gives LC 4, and its msxsedyjxse of 1 becomes JXSE.
            Assert.Equal(new[] { "0001045308", "4", "1" }, new[] { msxm.Single().MSXZDM, msxm[0].LC, msxm[0].JXSE });
            // 跨境服务 gets its filed mse of 0. 出口免税 had no mse filed and keeps its empty string, not
            // null.
            Assert.Equal(new[] { "12", "", "0" }, totals.Select(r => r.MSE));
            // mzzzsxmxse 30 becomes MZXSE of the 出口免税 row.
            Assert.Equal("30", totals[1].MZXSE);
            // With only an fb1 element under returnData, the schedule reader returns false.
            Assert.False(show.ReadFiledSmallSchedules(new XmlDocument { InnerXml = "<taxML><business><returnData><fb1 /></returnData></business></taxML>" }, fb1, fb2, fb3, fb4));
        }

        /// <summary>
        /// Reads the general, railway, aviation and power transfer slips and the farm produce
        /// schedules.
        /// </summary>
        [Fact]
        public void FiledReturnReadsTheTransferSlipsAndFarmProduceSchedules()
        {
            // The aviation slip's two template rows are named by ZSXM. NCPFB1 has four blank rows
            // and NCPFB2 one. No NCPFB3 template is given.
            var templates = new Dictionary<string, object>
            {
                { "VATScheduleMaster_201604", new List<VATScheduleMasterEntity>() },
                { "VATSchedule1_201604", new List<VATSchedule1Entity>() },
                { "VATSchedule2_MX1_201604", new List<VATSchedule2_MX1Entity>() },
                { "VATSchedule2_MX2_201604", new List<VATSchedule2_MX2Entity>() },
                { "VATSchedule2_MX3_201604", new List<VATSchedule2_MX3Entity>() },
                { "VATSchedule2_MX4_201604", new List<VATSchedule2_MX4Entity>() },
                { "VATSchedule3_201604", new List<VATSchedule3Entity>() },
                { "VATSchedule4_201604", new List<VATSchedule4Entity>() },
                { "VATFB5", new List<VATFB5Entity>() },
                { "VATBQDKJXSEJGMXB", new List<VATBQDKJXSEJGMXBEntity>() },
                { "VATTLJSJJNSSBB", new List<VATTLJSJJNSSBBEntity>() },
                { "VATHZTYCDD_MX1", new List<VATHZTYCDD_MX1Entity> { new VATHZTYCDD_MX1Entity() } },
                { "VATHZTYCDD_MX2", new List<VATHZTYCDD_MX2Entity>() },
                { "VATTLQY_XXCDD_MX1", new List<VATTLQY_XXCDD_MX1Entity> { new VATTLQY_XXCDD_MX1Entity(), new VATTLQY_XXCDD_MX1Entity { SL = "— —" } } },
                { "VATTLQY_XXCDD_MX2", new List<VATTLQY_XXCDD_MX2Entity>() },
                { "VATHKQY_XXCDD_MX1", new List<VATHKQY_XXCDD_MX1Entity> { new VATHKQY_XXCDD_MX1Entity { ZSXM = "国内运输" }, new VATHKQY_XXCDD_MX1Entity { ZSXM = "国际运输" } } },
                { "VATHKQY_XXCDD_MX2", new List<VATHKQY_XXCDD_MX2Entity>() },
                { "VATDLQY_CDD_MX1", new List<VATDLQY_CDD_MX1Entity>() },
                { "VATDLQY_CDD_MX2", new List<VATDLQY_CDD_MX2Entity>() },
                { "VATDLQY_CDD_MX3", new List<VATDLQY_CDD_MX3Entity> { new VATDLQY_CDD_MX3Entity() } },
                { "ListM_SB_YBNSR_ZZS_NCPFB1", Enumerable.Range(0, 4).Select(i => new M_SB_YBNSR_ZZS_NCPFB1Entity()).ToList() },
                { "ListM_SB_YBNSR_ZZS_NCPFB2", new List<M_SB_YBNSR_ZZS_NCPFB2Entity> { new M_SB_YBNSR_ZZS_NCPFB2Entity() } },
                { "ListM_SB_YBNSR_ZZS_NCPFB4", new List<M_SB_YBNSR_ZZS_NCPFB4Entity>() },
            };
            // VatReportControl.JointSubmitXML 报送的各表（元素名、行与栏照其原样）
            XmlDocument doc = new XmlDocument();
            // The grid read into NCPFB2 sits under zzssyyybnsr_hqysqyfzjgcdd, a different element
            // from the hqysqyfzjgcdd read for the aviation slip.
            doc.LoadXml("<taxML><business><returnData><zzssyyybnsr_zb><zbGrid /></zzssyyybnsr_zb>"
                + "<zzssyyybnsr_hznsqytycdd><hznsqytycddxxGrid><hznsqytycddxxGridlbVO><ewbhxh>1</ewbhxh><yjsk>5</yjsk><ysxssr>50</ysxssr><ysxmmc>运输</ysxmmc><ysxmDm>1</ysxmDm></hznsqytycddxxGridlbVO></hznsqytycddxxGrid>"
                + "<hznsqytycddjxGrid><hznsqytycddjxGridlbVO><ewbhxh>1</ewbhxh><qtJxsezc>3</qtJxsezc><bqsjkce>4</bqsjkce></hznsqytycddjxGridlbVO></hznsqytycddjxGrid>"
                + "<hznsqytycddForm><fddbrxm>F</fddbrxm><zgswjgshyj>2</zgswjgshyj></hznsqytycddForm></zzssyyybnsr_hznsqytycdd>"
                + "<zzsybnsrsb_tlysqyfzjgzzshznsxxcdd><yjnzzsqkGrid><yjnzzskGridlb><wlfzfwSl>0.06</wlfzfwSl><wlfzfwXse>20</wlfzfwXse><jtysfwSl>0.09</jtysfwSl><jtysfwXse>10</jtysfwXse></yjnzzskGridlb></yjnzzsqkGrid>"
                + "<qdjxseqkGrid><qdjxseqkGridlb><fpdmjhmhjkshm>F1</fpdmjhmhjkshm><rzhjhyf>201805</rzhjhyf><jxse>6</jxse></qdjxseqkGridlb></qdjxseqkGrid></zzsybnsrsb_tlysqyfzjgzzshznsxxcdd>"
                + "<hqysqyfzjgcdd><yjnzzsqkGrid><yjnzzsqkGridlbVO><zsxm>国内</zsxm><xse>7</xse><bz></bz></yjnzzsqkGridlbVO><yjnzzsqkGridlbVO><zsxm>国际</zsxm><yjse1>8</yjse1></yjnzzsqkGridlbVO></yjnzzsqkGrid>"
                + "<qdjxseqkGrid><qdjxseqkGridlbVO><fzjgmc>1</fzjgmc><fpdmjhmhjkshm>H1</fpdmjhmhjkshm><je>9</je></qdjxseqkGridlbVO></qdjxseqkGrid></hqysqyfzjgcdd>"
                + "<dlqyzzsxxsehjxsecdd><xxGrid><xxGridlbVO><ewbhxh>1</ewbhxh><xsdl>100</xsdl><dj2>0.5</dj2><deslhyzl>2</deslhyzl></xxGridlbVO></xxGrid>"
                + "<jxGrid><jxGridlbVO><ewbhxh>2</ewbhxh><zrjxse>3</zrjxse></jxGridlbVO></jxGrid>"
                + "<skzsForm><qylxDm>2</qylxDm><slsdljt>G</slsdljt><xsdl>3</xsdl><bqyjzzs1>11</bqyjzzs1><bnljjnzzs>44</bnljjnzzs></skzsForm></dlqyzzsxxsehjxsecdd>"
                + "<zzsybnsrsb_ncphdkczzsjxsejsb><ncphdkczzsjxsejsbGrid><ncphdkczzsjxsejsbGridlbVO><scjyBz>S</scjyBz><scjyJxse>4</scjyJxse><schwTrccfJxse>1</schwTrccfJxse></ncphdkczzsjxsejsbGridlbVO></ncphdkczzsjxsejsbGrid></zzsybnsrsb_ncphdkczzsjxsejsb>"
                + "<zzssyyybnsr_hqysqyfzjgcdd><trccfhdncpzzsjxseGrid><trccfhdncpzzsjxseGridlbVO><ewbhxh>1</ewbhxh><cpmc1>15200000</cpmc1><hdddhsl>2</hdddhsl><kcl>0.1300</kcl><dqyxdkncpjxse>13</dqyxdkncpjxse></trccfhdncpzzsjxseGridlbVO></trccfhdncpzzsjxseGrid></zzssyyybnsr_hqysqyfzjgcdd>"
                + "<zzssyyybnsr_gjncpzjxshdncpzzsjxsejsb><gjncpzjxshdncpzzsjxseGrid><gjncpzjxshdncpzzsjxseGridlbVO><xh>1</xh><cpmc1>0</cpmc1><ncppjgmdj>5</ncppjgmdj><dqyxdkncpjxse>6</dqyxdkncpjxse></gjncpzjxshdncpzzsjxseGridlbVO></gjncpzjxshdncpzzsjxseGrid></zzssyyybnsr_gjncpzjxshdncpzzsjxsejsb>"
                + "</returnData></business></taxML>");
            var dic = new Dictionary<string, object>();

            new VATReportShow().ReadFiledReturn(doc, templates, dic);

            // 通用传递单：每个报送的行为一行
            VATHZTYCDD_MX1Entity ty = ((List<VATHZTYCDD_MX1Entity>)dic["VATHZTYCDD_MX1"]).Single();
            // ysxmmc, not ysxmDm, supplies YSXM.
            Assert.Equal(new[] { "5", "50", "运输" }, new[] { ty.YJSK, ty.YSXSSR, ty.YSXM });
            // The one filed jx row gives one MX2 entry, with qtJxsezc 3 as QT and bqsjkce 4 as
            // BQSJDKE.
            Assert.Equal(new[] { "3", "4" }, ((List<VATHZTYCDD_MX2Entity>)dic["VATHZTYCDD_MX2"]).Select(r => r.QT).Concat(((List<VATHZTYCDD_MX2Entity>)dic["VATHZTYCDD_MX2"]).Select(r => r.BQSJDKE)));
            // 铁路：jtysfw… 回到第 1 行、wlfzfw… 回到第 2 行，模板的“— —”格不写；清单每行一行
            List<VATTLQY_XXCDD_MX1Entity> tl = (List<VATTLQY_XXCDD_MX1Entity>)dic["VATTLQY_XXCDD_MX1"];
            // jtysfwXse 10 fills row 0 and wlfzfwXse 20 fills row 1.
            Assert.Equal(new[] { "10", "20" }, tl.Select(r => r.XSE));
            // jtysfwSl 0.09 reaches row 0. The wlfzfwSl of 0.06 does not replace row 1's template
            // marker.
            Assert.Equal(new[] { "0.09", "— —" }, tl.Select(r => r.SL));
            Assert.Equal("201805", ((List<VATTLQY_XXCDD_MX2Entity>)dic["VATTLQY_XXCDD_MX2"]).Single().RZJHYF);
            // 航空：预缴各行按报送的顺序回到模板行；清单每行一行
            List<VATHKQY_XXCDD_MX1Entity> hk = (List<VATHKQY_XXCDD_MX1Entity>)dic["VATHKQY_XXCDD_MX1"];
            // The first filed row's xse of 7 goes to index 0. The second filed row has no xse, so
            // index 1 stays null.
            Assert.Equal(new[] { "7", null }, hk.Select(r => r.XSE));
            // The filed zsxm 国内 does not replace the template's ZSXM, while yjse1 8 from the
            // second filed row becomes YJSK.
            Assert.Equal(new[] { "国内运输", "8" }, new[] { hk[0].ZSXM, hk[1].YJSK });
            // fpdmjhmhjkshm H1 becomes FPDM.
            Assert.Equal("H1", ((List<VATHKQY_XXCDD_MX2Entity>)dic["VATHKQY_XXCDD_MX2"]).Single().FPDM);
            // 电力：销项、进项每行一行，skzsForm 的税款写入明细三，企业类型代码给出名称
            Assert.Equal(new[] { "100", "0.5", "2" }, ((List<VATDLQY_CDD_MX1Entity>)dic["VATDLQY_CDD_MX1"]).Select(r => new[] { r.XSDL, r.DJ, r.DESLFYZL }).Single());
            Assert.Equal("3", ((List<VATDLQY_CDD_MX2Entity>)dic["VATDLQY_CDD_MX2"]).Single().ZR);
            // bqyjzzs1 from skzsForm becomes BQYJZZSHBCSK and bnljjnzzs becomes BNLJJNZZS in MX3's
            // single row.
            Assert.Equal(new[] { "11", "44" }, ((List<VATDLQY_CDD_MX3Entity>)dic["VATDLQY_CDD_MX3"]).Select(r => new[] { r.BQYJZZSHBCSK, r.BNLJJNZZS }).Single());
            // These two values are plain strings in dic, not lists: qylxDm 2 is stored as its name
            // under QYLXMC, and slsdljt under Slsdljt.
            Assert.Equal(new[] { "发电企业", "G" }, new[] { dic["QYLXMC"], dic["Slsdljt"] });
            // 农产品附表一：四组栏目回到第 1～4 行；附表二、四：每行一行，代码回到 …Key，显示的名称按下拉列表取回
            List<M_SB_YBNSR_ZZS_NCPFB1Entity> ncp1 = (List<M_SB_YBNSR_ZZS_NCPFB1Entity>)dic["ListM_SB_YBNSR_ZZS_NCPFB1"];
            // The single filed row carries four column groups. schwTrccfJxse fills row 0 and
            // scjyJxse row 3, leaving rows 1 and 2 null.
            Assert.Equal(new[] { "1", null, null, "4" }, ncp1.Select(r => r.JXSE));
            // scjyBz goes to BZ of the same row 3.
            Assert.Equal("S", ncp1[3].BZ);
            M_SB_YBNSR_ZZS_NCPFB2Entity ncp2 = ((List<M_SB_YBNSR_ZZS_NCPFB2Entity>)dic["ListM_SB_YBNSR_ZZS_NCPFB2"]).Single();
            // cpmc1 15200000 is kept as CPMCKey and shown as 酒; kcl 0.1300 is kept as L8Key and
            // shown as 13%.
            Assert.Equal(new[] { "15200000", "酒", "0.1300", "13%", "2", "13" }, new[] { ncp2.CPMCKey, ncp2.CPMCValue, ncp2.L8Key, ncp2.L8Value, ncp2.L1, ncp2.L9 });
            M_SB_YBNSR_ZZS_NCPFB4Entity ncp4 = ((List<M_SB_YBNSR_ZZS_NCPFB4Entity>)dic["ListM_SB_YBNSR_ZZS_NCPFB4"]).Single();
            // In schedule four, cpmc1 0 becomes CPMCValue '0', ncppjgmdj 5 becomes L9 and
            // dqyxdkncpjxse 6 becomes L11.
            Assert.Equal(new[] { "0", "5", "6" }, new[] { ncp4.CPMCValue, ncp4.L9, ncp4.L11 });
            // NCPFB3 has neither a template nor a filed element, so no key is added.
            Assert.False(dic.ContainsKey("ListM_SB_YBNSR_ZZS_NCPFB3"));
        }
    }
}
