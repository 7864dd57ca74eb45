/*
 * Builds, for one document number, the row entities for the quarterly A-class income tax
 * declaration and its attached tables. It reads each grid's DataSource from the shared static
 * SDSJBAInitData.SDSJBA, plus head-office base data from
 * SDSJBAInitData.CorporateIncomeTaxABaseDataEntity. Each of the ten sections walks one grid and
 * copies every row into a new entity stamped with the passed CZWDBH. Text cells become numbers or
 * dates only when they hold something other than an empty string or a placeholder, and each row's
 * BES is carried over through ToProxyState. Each section's list goes into the returned dictionary
 * under a fixed string key, so the grids must be filled before the call.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSJB.CommonHelp
{
    public static partial class CommonSDSJBHelp
    {
        /// <summary>
        /// 中文模板转换 Oracle表映射对象
        /// </summary>
        public static Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // Any exception from a conversion, a cast or a null cell leaves the method through the
            // catch, so the caller gets either a dictionary holding all ten lists or no dictionary
            // at all.
            try
            {
                // Each key below is a distinct literal added exactly once, so Add never meets a
                // duplicate. A section whose grid has no rows still adds an empty list under its
                // key, so consumers can rely on every key being present.
                Dictionary<string, object> Data = new Dictionary<string, object>();
                #region 企业所得税月（季）度预缴纳税申报表(A类)
                List<SB_QYSDS_YJD_A_2014Entity> List_IncomeTaxA_ZB = new List<SB_QYSDS_YJD_A_2014Entity>();
                // The declared loop variable type casts each DataSource element, so an element of
                // another type throws InvalidCastException. A null DataSource throws
                // NullReferenceException at the foreach itself.
                foreach (QuarterlyReportA2014Entity item in SDSJBAInitData.SDSJBA.rdgIncomeTaxA_ZB.DataSource)
                {
                    SB_QYSDS_YJD_A_2014Entity model = new SB_QYSDS_YJD_A_2014Entity();
                    #region   update model
                    // Every entity in every section receives the same CZWDBH passed in, which ties
                    // all rows of all tables to one document.
                    model.CZWDBH = CZWDBH;
                    model.ZJ = item.ZJ;
                    model.BBXMBM = item.Field;
                    // Trim is called without a null check, so a row whose Project1 or Project2 is
                    // null throws and aborts the whole mapping, not just this row.
                    model.BBXMMC1 = item.Project1.Trim();
                    model.BBXMMC2 = item.Project2.Trim();
                    // Convert.ToInt16 throws OverflowException when ID is above 32767 and
                    // FormatException when it is non-numeric text, so the sequence number must
                    // stay within that range.
                    model.CZWDXH = Convert.ToInt16(item.ID);
                    // Cells that take no amount show "— —"; those cells and empty ones leave the
                    // amount unset instead of writing zero. For example, "1200.50" gives BQJE
                    // 1200.50, while "— —" leaves BQJE at its default. The source column is BNJE
                    // but the target is BQJE. Parsing uses the current culture.
                    if (!string.IsNullOrEmpty(item.BNJE)&&!item.BNJE.Equals("— —")) model.BQJE = Convert.ToDecimal(item.BNJE);
                    if (!string.IsNullOrEmpty(item.LJJE) && !item.LJJE.Equals("— —")) model.LJJE = Convert.ToDecimal(item.LJJE);
                    // The row's BES value is converted through ToProxyState and stored on the
                    // entity, so each saved row keeps the state recorded in the grid.
                    model.BES = item.BES.ToProxyState();
                    #endregion
                    List_IncomeTaxA_ZB.Add(model);
                }
                // The key string is the only link to the consumer, so renaming it here breaks
                // lookups without any compile error.
                Data.Add("IncomeTaxA_ZB", List_IncomeTaxA_ZB);
                #endregion

                #region 分支机构所得税计算汇总表
                List<SB_QYSDS_FZJGSDSFPB_2014_01Entity> List_IncomeTaxA_FZJGFPBMX1 = new List<SB_QYSDS_FZJGSDSFPB_2014_01Entity>();
                foreach (IncomeTaxAllocationTable2014MX1Entity item in SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX1.DataSource)
                {
                    SB_QYSDS_FZJGSDSFPB_2014_01Entity model = new SB_QYSDS_FZJGSDSFPB_2014_01Entity();
                    #region   update model
                    model.CZWDBH = CZWDBH;
                    model.ZJ = item.ZJ;
                    // This table clears the project code and name explicitly instead of copying
                    // them from the row.
                    model.BBXMBM = null;
                    model.BBXMMC = null;
                    model.CZWDXH = Convert.ToInt16(item.ID);
                    // The head-office name comes from the shared base data, not from the row, so
                    // every row in this section gets the same ZJGMC. When that name is null or
                    // empty, ZJGMC stays unset on every row.
                    if (!string.IsNullOrEmpty(SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYMC))
                        model.ZJGMC = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYMC;
                    // Text cells go through the same placeholder test as amounts but are copied
                    // without conversion.
                    if (!string.IsNullOrEmpty(item.ZJGNSRSBH) && !item.ZJGNSRSBH.Equals("— —")) model.ZJGNSRSBH = item.ZJGNSRSBH;
                    // Each amount column is parsed independently, so a row can carry some amounts
                    // and leave others unset.
                    if (!string.IsNullOrEmpty(item.YNSDSE) && !item.YNSDSE.Equals("— —")) model.YNSDSE = Convert.ToDecimal(item.YNSDSE);
                    if (!string.IsNullOrEmpty(item.ZJGFTSDSE) && !item.ZJGFTSDSE.Equals("— —")) model.ZJGFTSDSE = Convert.ToDecimal(item.ZJGFTSDSE);
                    if (!string.IsNullOrEmpty(item.ZJGCZJZFPSDSE) && !item.ZJGCZJZFPSDSE.Equals("— —")) model.ZJGCZJZFPSDSE = Convert.ToDecimal(item.ZJGCZJZFPSDSE);
                    if (!string.IsNullOrEmpty(item.FZJGFTSDSE) && !item.FZJGFTSDSE.Equals("— —")) model.FZJGFTSDSE = Convert.ToDecimal(item.FZJGFTSDSE);
                    model.BES = item.BES.ToProxyState();
                    #endregion
                    List_IncomeTaxA_FZJGFPBMX1.Add(model);
                }
                // Stored under "IncomeTaxA_FZJGFPBMX1"; consumers must use this exact key.
                Data.Add("IncomeTaxA_FZJGFPBMX1", List_IncomeTaxA_FZJGFPBMX1);
                #endregion

                #region 分支机构年金固定资产调整属性分摊表
                List<SB_QYSDS_FZJGSDSFPB_2014_02Entity> List_IncomeTaxA_FZJGFPBMX2 = new List<SB_QYSDS_FZJGSDSFPB_2014_02Entity>();
                foreach (IncomeTaxAllocationTable2014MX2Entity item in SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FZJGFPBMX2.DataSource)
                {
                    SB_QYSDS_FZJGSDSFPB_2014_02Entity model = new SB_QYSDS_FZJGSDSFPB_2014_02Entity();
                    #region   update model
                    model.CZWDBH = CZWDBH;
                    model.ZJ = item.ZJ;
                    model.BBXMBM = null;
                    model.BBXMMC = null;
                    // Unlike the other sections, this one sets CZWDXH to null, so these rows carry
                    // no sequence number taken from the grid.
                    model.CZWDXH = null;
                    if (!string.IsNullOrEmpty(item.FZJGNSRSBH) && !item.FZJGNSRSBH.Equals("— —")) model.FZJGNSRSBH = item.FZJGNSRSBH;
                    if (!string.IsNullOrEmpty(item.FZJGMC) && !item.FZJGMC.Equals("— —")) model.FZJGMC = item.FZJGMC;
                    if (!string.IsNullOrEmpty(item.YYSR) && !item.YYSR.Equals("— —")) model.YYSR = Convert.ToDecimal(item.YYSR);
                    if (!string.IsNullOrEmpty(item.ZGXQ) && !item.ZGXQ.Equals("— —")) model.ZGXQ = Convert.ToDecimal(item.ZGXQ);
                    if (!string.IsNullOrEmpty(item.ZCZE) && !item.ZCZE.Equals("— —")) model.ZCZE = Convert.ToDecimal(item.ZCZE);
                    // FPBL is parsed as decimal like the amounts, so "0.35" becomes 0.35m; no
                    // range check on the ratio is made here.
                    if (!string.IsNullOrEmpty(item.FPBL) && !item.FPBL.Equals("— —")) model.FPBL = Convert.ToDecimal(item.FPBL);
                    if (!string.IsNullOrEmpty(item.FPSDSE) && !item.FPSDSE.Equals("— —")) model.FPSDSE = Convert.ToDecimal(item.FPSDSE);
                    if (!string.IsNullOrEmpty(item.XSDFJMFD) && !item.XSDFJMFD.Equals("— —")) model.XSDFJMFD = Convert.ToDecimal(item.XSDFJMFD);
                    if (!string.IsNullOrEmpty(item.XSDFJMJE) && !item.XSDFJMJE.Equals("— —")) model.XSDFJMJE = Convert.ToDecimal(item.XSDFJMJE);
                    // SFXSDFJM is copied as text, with only the placeholder test applied.
                    if (!string.IsNullOrEmpty(item.SFXSDFJM) && !item.SFXSDFJM.Equals("— —")) model.SFXSDFJM = item.SFXSDFJM;
                    model.BES = item.BES.ToProxyState();
                    #endregion
                    List_IncomeTaxA_FZJGFPBMX2.Add(model);
                }
                // Stored under "IncomeTaxA_FZJGFPBMX2".
                Data.Add("IncomeTaxA_FZJGFPBMX2", List_IncomeTaxA_FZJGFPBMX2);
                #endregion

                #region 年度企业所得税月（季）度预缴纳税申报附表 附表1 一般企业收入明细表
                List<SB_QYSDS_YJD_A_2015_FB1Entity> List_IncomeTaxA_FB1 = new List<SB_QYSDS_YJD_A_2015_FB1Entity>();
                foreach (QuarterlyReportA2015FB1Entity item in SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB1.DataSource)
                {
                    SB_QYSDS_YJD_A_2015_FB1Entity model = new SB_QYSDS_YJD_A_2015_FB1Entity();
                    #region   update model
                    model.CZWDBH = CZWDBH;
                    model.ZJ = item.ZJ;
                    // HC is copied unchanged and XM is trimmed; a null XM throws in the same way
                    // as Project1 above.
                    model.HC = item.HC;
                    model.XM = item.XM.Trim();
                    model.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.BQJE) && !item.BQJE.Equals("— —")) model.BQJE = Convert.ToDecimal(item.BQJE);
                    if (!string.IsNullOrEmpty(item.LJJE) && !item.LJJE.Equals("— —")) model.LJJE = Convert.ToDecimal(item.LJJE);
                    // This writes back into the grid row: when JMXZ is empty and JMXZDM holds a
                    // code, the code is copied into item.JMXZ itself, and the grid keeps it after
                    // the call. For example, JMXZDM "X1" with JMXZ "" gives both item.JMXZ and
                    // model.JMXZDM "X1". When both are empty, model.JMXZDM receives JMXZ as it
                    // stands.
                    if (!string.IsNullOrEmpty(item.JMXZDM) && string.IsNullOrEmpty(item.JMXZ)) item.JMXZ = item.JMXZDM;
                    model.JMXZDM = item.JMXZ;
                    model.BES = item.BES.ToProxyState();
                    #endregion
                    List_IncomeTaxA_FB1.Add(model);
                }
                // Stored under "IncomeTaxA_FB1".
                Data.Add("IncomeTaxA_FB1", List_IncomeTaxA_FB1);
                #endregion

                #region 年度企业所得税月（季）度预缴纳税申报附表 附表2 一般企业成本支出明细表
                List<SB_QYSDS_YJD_A_2015_FB2Entity> List_IncomeTaxA_FB2 = new List<SB_QYSDS_YJD_A_2015_FB2Entity>();
                foreach (QuarterlyReportA2015FB2Entity item in SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB2.DataSource)
                {
                    SB_QYSDS_YJD_A_2015_FB2Entity model = new SB_QYSDS_YJD_A_2015_FB2Entity();
                    #region   update model
                    model.CZWDBH = CZWDBH;
                    // CZWDXH comes from the row ID, with the same Int16 range limit as in the
                    // first section.
                    model.CZWDXH = Convert.ToInt16(item.ID);
                    model.ZJ = item.ZJ;
                    model.HC = item.HC;
                    model.CZWDXH = Convert.ToInt16(item.ID);
                    // This table also treats "*" as a placeholder, so a cell holding either "— —"
                    // or "*" leaves its field unset.
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*")) model.XM = item.XM;
                    // Each fixed-asset amount below is guarded and parsed on its own. A single
                    // non-numeric cell other than the two placeholders throws FormatException and
                    // fails the whole call.
                    if (!string.IsNullOrEmpty(item.FWJZWYZ) && !item.FWJZWYZ.Equals("— —") && !item.FWJZWYZ.Equals("*")) model.FWJZWYZ = Convert.ToDecimal(item.FWJZWYZ);
                    if (!string.IsNullOrEmpty(item.FWJZWBQZJE) && !item.FWJZWBQZJE.Equals("— —") && !item.FWJZWBQZJE.Equals("*")) model.FWJZWBQZJE = Convert.ToDecimal(item.FWJZWBQZJE);
                    if (!string.IsNullOrEmpty(item.FWJZWLJZJE) && !item.FWJZWLJZJE.Equals("— —") && !item.FWJZWLJZJE.Equals("*")) model.FWJZWLJZJE = Convert.ToDecimal(item.FWJZWLJZJE);
                    if (!string.IsNullOrEmpty(item.JQSBHQTGDZCYZ) && !item.JQSBHQTGDZCYZ.Equals("— —") && !item.JQSBHQTGDZCYZ.Equals("*")) model.JQSBHQTGDZCYZ = Convert.ToDecimal(item.JQSBHQTGDZCYZ);
                    if (!string.IsNullOrEmpty(item.JQSBHQTGDZCBQZJE) && !item.JQSBHQTGDZCBQZJE.Equals("— —") && !item.JQSBHQTGDZCBQZJE.Equals("*")) model.JQSBHQTGDZCBQZJE = Convert.ToDecimal(item.JQSBHQTGDZCBQZJE);
                    if (!string.IsNullOrEmpty(item.JQSBHQTGDZCLJZJE) && !item.JQSBHQTGDZCLJZJE.Equals("— —") && !item.JQSBHQTGDZCLJZJE.Equals("*")) model.JQSBHQTGDZCLJZJE = Convert.ToDecimal(item.JQSBHQTGDZCLJZJE);
                    if (!string.IsNullOrEmpty(item.HJYZ) && !item.HJYZ.Equals("— —") && !item.HJYZ.Equals("*")) model.HJYZ = Convert.ToDecimal(item.HJYZ);
                    if (!string.IsNullOrEmpty(item.HJBQZJEKJZJE) && !item.HJBQZJEKJZJE.Equals("— —") && !item.HJBQZJEKJZJE.Equals("*")) model.HJBQZJEKJZJE = Convert.ToDecimal(item.HJBQZJEKJZJE);
                    if (!string.IsNullOrEmpty(item.HJBQZJEZCZJE) && !item.HJBQZJEZCZJE.Equals("— —") && !item.HJBQZJEZCZJE.Equals("*")) model.HJBQZJEZCZJE = Convert.ToDecimal(item.HJBQZJEZCZJE);
                    if (!string.IsNullOrEmpty(item.HJBQZJESSJSZJE) && !item.HJBQZJESSJSZJE.Equals("— —") && !item.HJBQZJESSJSZJE.Equals("*")) model.HJBQZJESSJSZJE = Convert.ToDecimal(item.HJBQZJESSJSZJE);
                    if (!string.IsNullOrEmpty(item.HJBQZJENSTZE) && !item.HJBQZJENSTZE.Equals("— —") && !item.HJBQZJENSTZE.Equals("*")) model.HJBQZJENSTZE = Convert.ToDecimal(item.HJBQZJENSTZE);
                    if (!string.IsNullOrEmpty(item.HJBQZJEJSZJYHTJE) && !item.HJBQZJEJSZJYHTJE.Equals("— —") && !item.HJBQZJEJSZJYHTJE.Equals("*")) model.HJBQZJEJSZJYHTJE = Convert.ToDecimal(item.HJBQZJEJSZJYHTJE);
                    if (!string.IsNullOrEmpty(item.HJLJZJEKJZJE) && !item.HJLJZJEKJZJE.Equals("— —") && !item.HJLJZJEKJZJE.Equals("*")) model.HJLJZJEKJZJE = Convert.ToDecimal(item.HJLJZJEKJZJE);
                    if (!string.IsNullOrEmpty(item.HJLJZJEZCZJE) && !item.HJLJZJEZCZJE.Equals("— —") && !item.HJLJZJEZCZJE.Equals("*")) model.HJLJZJEZCZJE = Convert.ToDecimal(item.HJLJZJEZCZJE);
                    if (!string.IsNullOrEmpty(item.HJLJZJESSJSZJE) && !item.HJLJZJESSJSZJE.Equals("— —") && !item.HJLJZJESSJSZJE.Equals("*")) model.HJLJZJESSJSZJE = Convert.ToDecimal(item.HJLJZJESSJSZJE);
                    if (!string.IsNullOrEmpty(item.HJLJZJENSTZE) && !item.HJLJZJENSTZE.Equals("— —") && !item.HJLJZJENSTZE.Equals("*")) model.HJLJZJENSTZE = Convert.ToDecimal(item.HJLJZJENSTZE);
                    if (!string.IsNullOrEmpty(item.HJLJZJEJSZJTJE) && !item.HJLJZJEJSZJTJE.Equals("— —") && !item.HJLJZJEJSZJTJE.Equals("*")) model.HJLJZJEJSZJTJE = Convert.ToDecimal(item.HJLJZJEJSZJTJE);
                    // LC and XM1 are text columns copied without conversion once they pass the
                    // placeholder test.
                    if (!string.IsNullOrEmpty(item.LC) && !item.LC.Equals("— —") && !item.LC.Equals("*")) model.LC = item.LC;
                    if (!string.IsNullOrEmpty(item.XM1) && !item.XM1.Equals("— —") && !item.XM1.Equals("*")) model.XM1 = item.XM1;
                    model.BES = item.BES.ToProxyState();
                    #endregion
                    List_IncomeTaxA_FB2.Add(model);
                }
                // Stored under "IncomeTaxA_FB2".
                Data.Add("IncomeTaxA_FB2", List_IncomeTaxA_FB2);
                #endregion

                #region 天年度企业所得税月（季）度预缴纳税申报附表 附表3 一般企业税收优惠明细表
                List<SB_QYSDS_YJD_A_2015_FB3Entity> List_IncomeTaxA_FB3 = new List<SB_QYSDS_YJD_A_2015_FB3Entity>();
                foreach (QuarterlyReportA2015FB3Entity item in SDSJBAInitData.SDSJBA.rdgIncomeTaxA_FB3.DataSource)
                {
                    SB_QYSDS_YJD_A_2015_FB3Entity model = new SB_QYSDS_YJD_A_2015_FB3Entity();
                    #region   update model
                    model.CZWDBH = CZWDBH;
                    model.ZJ = item.ZJ;
                    model.HC = item.HC;
                    // XM is trimmed without a null check, as in the income section.
                    model.XM = item.XM.Trim();
                    model.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.BQJE) && !item.BQJE.Equals("— —")) model.BQJE = Convert.ToDecimal(item.BQJE);
                    if (!string.IsNullOrEmpty(item.LJJE) && !item.LJJE.Equals("— —")) model.LJJE = Convert.ToDecimal(item.LJJE);
                    // Unlike the income section, this leaves the grid row untouched. It sets
                    // JMXZDM only when JMXZDM has a value, preferring JMXZ when JMXZ is non-empty.
                    // For example, JMXZDM "A" with JMXZ "B" gives "B", and JMXZDM "A" with JMXZ ""
                    // gives "A". When JMXZDM is empty, the field stays unset even if JMXZ has
                    // text.
                    if (!string.IsNullOrEmpty(item.JMXZDM)) model.JMXZDM = string.IsNullOrEmpty(item.JMXZ) ? item.JMXZDM : item.JMXZ;
                    model.BES = item.BES.ToProxyState();
                    #endregion
                    List_IncomeTaxA_FB3.Add(model);
                }
                // Stored under "IncomeTaxA_FB3".
                Data.Add("IncomeTaxA_FB3", List_IncomeTaxA_FB3);
                #endregion

                #region 减免企业城关未改企业信息报告表 附表1
                List<SB_JMQYCGWGQYXXBGB_MX1Entity> List_JMQYCGWGQYXXBGB_MX1 = new List<SB_JMQYCGWGQYXXBGB_MX1Entity>();
                foreach (JMQYCGWGQYXXBGB_MX1Entity item in SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX1.DataSource)
                {
                    SB_JMQYCGWGQYXXBGB_MX1Entity model = new SB_JMQYCGWGQYXXBGB_MX1Entity();
                    #region   update model
                    // The four JMQYCGWGQYXXBGB sections below apply both placeholders, "— —" and
                    // "*", to every guarded column.
                    model.CZWDBH = CZWDBH;
                    model.ZJ = item.ZJ;
                    // CGBL is parsed with Convert.ToSingle into a float, not into decimal as in
                    // the income tax sections, so fractional values lose exactness.
                    if (!string.IsNullOrEmpty(item.CGBL) && !item.CGBL.Equals("— —") && !item.CGBL.Equals("*")) model.CGBL = Convert.ToSingle(item.CGBL);
                    if (!string.IsNullOrEmpty(item.CGGDMC) && !item.CGGDMC.Equals("— —") && !item.CGGDMC.Equals("*")) model.CGGDMC = item.CGGDMC;
                    if (!string.IsNullOrEmpty(item.CGGDMC_WW) && !item.CGGDMC_WW.Equals("— —") && !item.CGGDMC_WW.Equals("*")) model.CGGDMC_WW = item.CGGDMC_WW;
                    // The target CGLX receives the Key column of the row, not the text shown
                    // beside it.
                    if (!string.IsNullOrEmpty(item.CGLXKey) && !item.CGLXKey.Equals("— —") && !item.CGLXKey.Equals("*")) model.CGLX = item.CGLXKey;
                    // CZWDXH is taken from ID through Convert.ToInt16, with the same range limit
                    // as above.
                    if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*")) model.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.JZDHCLD) && !item.JZDHCLD.Equals("— —") && !item.JZDHCLD.Equals("*")) model.JZDHCLD = item.JZDHCLD;
                    if (!string.IsNullOrEmpty(item.JZDHCLD_WW) && !item.JZDHCLD_WW.Equals("— —") && !item.JZDHCLD_WW.Equals("*")) model.JZDHCLD_WW = item.JZDHCLD_WW;
                    // QSRQ is parsed by Convert.ToDateTime using the current culture, so text
                    // written in another date format can throw FormatException.
                    if (!string.IsNullOrEmpty(item.QSRQ) && !item.QSRQ.Equals("— —") && !item.QSRQ.Equals("*")) model.QSRQ = Convert.ToDateTime(item.QSRQ);
                    model.BES = item.BES.ToProxyState();
                    #endregion
                    List_JMQYCGWGQYXXBGB_MX1.Add(model);
                }
                // Stored under "JMQYCGWGQYXXBGB_MX1".
                Data.Add("JMQYCGWGQYXXBGB_MX1", List_JMQYCGWGQYXXBGB_MX1);
                #endregion

                #region 减免企业城关未改企业信息报告表 附表2
                List<SB_JMQYCGWGQYXXBGB_MX2Entity> List_JMQYCGWGQYXXBGB_MX2 = new List<SB_JMQYCGWGQYXXBGB_MX2Entity>();
                foreach (JMQYCGWGQYXXBGB_MX2Entity item in SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX2.DataSource)
                {
                    SB_JMQYCGWGQYXXBGB_MX2Entity model = new SB_JMQYCGWGQYXXBGB_MX2Entity();
                    #region   update model
                    model.CZWDBH = CZWDBH;
                    model.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*")) model.CZWDXH = Convert.ToInt16(item.ID);
                    // The start and end dates are parsed independently; nothing here checks that
                    // RZRQ_Z falls after RZRQ_Q.
                    if (!string.IsNullOrEmpty(item.RZRQ_Q) && !item.RZRQ_Q.Equals("— —") && !item.RZRQ_Q.Equals("*")) model.RZRQ_Q = Convert.ToDateTime(item.RZRQ_Q);
                    if (!string.IsNullOrEmpty(item.RZRQ_Z) && !item.RZRQ_Z.Equals("— —") && !item.RZRQ_Z.Equals("*")) model.RZRQ_Z = Convert.ToDateTime(item.RZRQ_Z);
                    // ZJZL receives the Key column, as CGLX does in the previous section.
                    if (!string.IsNullOrEmpty(item.ZJZLKey) && !item.ZJZLKey.Equals("— —") && !item.ZJZLKey.Equals("*")) model.ZJZL = item.ZJZLKey;
                    if (!string.IsNullOrEmpty(item.SFSBH) && !item.SFSBH.Equals("— —") && !item.SFSBH.Equals("*")) model.SFSBH = item.SFSBH;
                    if (!string.IsNullOrEmpty(item.ZGJMGRXM) && !item.ZGJMGRXM.Equals("— —") && !item.ZGJMGRXM.Equals("*")) model.ZGJMGRXM = item.ZGJMGRXM;
                    if (!string.IsNullOrEmpty(item.ZGJNCZD) && !item.ZGJNCZD.Equals("— —") && !item.ZGJNCZD.Equals("*")) model.ZGJNCZD = item.ZGJNCZD;
                    if (!string.IsNullOrEmpty(item.ZW) && !item.ZW.Equals("— —") && !item.ZW.Equals("*")) model.ZW = item.ZW;
                    model.BES = item.BES.ToProxyState();
                    #endregion
                    List_JMQYCGWGQYXXBGB_MX2.Add(model);
                }
                // Stored under "JMQYCGWGQYXXBGB_MX2".
                Data.Add("JMQYCGWGQYXXBGB_MX2", List_JMQYCGWGQYXXBGB_MX2);
                #endregion

                #region 减免企业城关未改企业信息报告表 附表3
                List<SB_JMQYCGWGQYXXBGB_MX3Entity> List_JMQYCGWGQYXXBGB_MX3 = new List<SB_JMQYCGWGQYXXBGB_MX3Entity>();
                foreach (JMQYCGWGQYXXBGB_MX3Entity item in SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX3.DataSource)
                {
                    SB_JMQYCGWGQYXXBGB_MX3Entity model = new SB_JMQYCGWGQYXXBGB_MX3Entity();
                    #region   update model
                    model.CZWDBH = CZWDBH;
                    model.ZJ = item.ZJ;
                    // BSGGFLX receives the Key column of the row.
                    if (!string.IsNullOrEmpty(item.BSGGFLXKey) && !item.BSGGFLXKey.Equals("— —") && !item.BSGGFLXKey.Equals("*")) model.BSGGFLX = item.BSGGFLXKey;
                    if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*")) model.CZWDXH = Convert.ToInt16(item.ID);
                    // JYRQ is parsed with the current culture, as QSRQ is.
                    if (!string.IsNullOrEmpty(item.JYRQ) && !item.JYRQ.Equals("— —") && !item.JYRQ.Equals("*")) model.JYRQ = Convert.ToDateTime(item.JYRQ);
                    if (!string.IsNullOrEmpty(item.SGFS) && !item.SGFS.Equals("— —") && !item.SGFS.Equals("*")) model.SGFS = item.SGFS;
                    // SGHCGFE and SGQCGFE are parsed as float values, matching CGBL rather than
                    // the decimal amounts.
                    if (!string.IsNullOrEmpty(item.SGHCGFE) && !item.SGHCGFE.Equals("— —") && !item.SGHCGFE.Equals("*")) model.SGHCGFE = Convert.ToSingle(item.SGHCGFE);
                    if (!string.IsNullOrEmpty(item.SGQCGFE) && !item.SGQCGFE.Equals("— —") && !item.SGQCGFE.Equals("*")) model.SGQCGFE = Convert.ToSingle(item.SGQCGFE);
                    model.BES = item.BES.ToProxyState();
                    #endregion
                    List_JMQYCGWGQYXXBGB_MX3.Add(model);
                }
                // Stored under "JMQYCGWGQYXXBGB_MX3".
                Data.Add("JMQYCGWGQYXXBGB_MX3", List_JMQYCGWGQYXXBGB_MX3);
                #endregion

                #region 减免企业城关未改企业信息报告表 附表4
                List<SB_JMQYCGWGQYXXBGB_MX4Entity> List_JMQYCGWGQYXXBGB_MX4 = new List<SB_JMQYCGWGQYXXBGB_MX4Entity>();
                foreach (JMQYCGWGQYXXBGB_MX4Entity item in SDSJBAInitData.SDSJBA.rdgJMQYCGWGQYXXBGB_MX4.DataSource)
                {
                    SB_JMQYCGWGQYXXBGB_MX4Entity model = new SB_JMQYCGWGQYXXBGB_MX4Entity();
                    #region   update model
                    model.CZWDBH = CZWDBH;
                    model.ZJ = item.ZJ;
                    // BCZGFLX receives the Key column, and the float and date columns that follow
                    // use the same parsing as in the previous section.
                    if (!string.IsNullOrEmpty(item.BCZGFLXKey) && !item.BCZGFLXKey.Equals("— —") && !item.BCZGFLXKey.Equals("*")) model.BCZGFLX = item.BCZGFLXKey;
                    if (!string.IsNullOrEmpty(item.CZFS) && !item.CZFS.Equals("— —") && !item.CZFS.Equals("*")) model.CZFS = item.CZFS;
                    if (!string.IsNullOrEmpty(item.CZHCGFE) && !item.CZHCGFE.Equals("— —") && !item.CZHCGFE.Equals("*")) model.CZHCGFE = Convert.ToSingle(item.CZHCGFE);
                    if (!string.IsNullOrEmpty(item.CZQCGFE) && !item.CZQCGFE.Equals("— —") && !item.CZQCGFE.Equals("*")) model.CZQCGFE = Convert.ToSingle(item.CZQCGFE);
                    if (!string.IsNullOrEmpty(item.CZRQ) && !item.CZRQ.Equals("— —") && !item.CZRQ.Equals("*")) model.CZRQ = Convert.ToDateTime(item.CZRQ);
                    if (!string.IsNullOrEmpty(item.ID.ToString()) && !item.ID.Equals("— —") && !item.ID.Equals("*")) model.CZWDXH = Convert.ToInt16(item.ID);
                    model.BES = item.BES.ToProxyState();
                    #endregion
                    List_JMQYCGWGQYXXBGB_MX4.Add(model);
                }
                // Stored under "JMQYCGWGQYXXBGB_MX4", the last of the ten keys.
                Data.Add("JMQYCGWGQYXXBGB_MX4", List_JMQYCGWGQYXXBGB_MX4);
                #endregion
                // The dictionary holds one newly built list per grid. The caller retrieves each
                // list by the literal keys used above and casts it back to its entity list type.
                return Data;
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
