/*
 * Collects the rows of ten grids on the income-tax form and turns each row into a matching
 * MibetoService entity, returning the lists in one dictionary keyed by table name. The single
 * method walks the grids in a fixed order and stamps every row with the CZWDBH it receives. It
 * copies cells across but skips empty cells and the placeholder "— —" (and, for several tables,
 * "*"), so those properties stay unassigned. Numeric and date cells are parsed with Convert, so
 * one unparsable cell stops the whole build and the exception reaches the caller. Apart from one
 * fallback in the FB1 loop that writes back to a grid row, the grid rows are only read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Windows;
using Xceed.Wpf.Toolkit;
using Mibeto.KJPT.Client.InfoCollector;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.ShenBaoWanCheng;
using PTALib;

namespace Mibeto.KJPT.Client.UserControls.InComeTax
{
    /// <summary>
    /// UCIncomeTaxA.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        #region 获取界面数据

        /// <summary>
        /// 获取界面数据
        /// </summary>
        /// <param name="CZWDBH">操作单元编号</param>
        /// <returns></returns>
        Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // The whole build runs inside this try, so any conversion failure from a grid cell
            // leaves through the catch below and no partly filled dictionary is returned.
            try
            {
                // Values are typed as object so that lists of different entity types can share one
                // dictionary. A reader must cast each entry back to the List of the entity type
                // added under its key, e.g. List<SB_QYSDS_YJD_A_2014Entity> for "IncomeTaxA_ZB".
                Dictionary<string, object> dict = new Dictionary<string, object>();
                #region 表 A 主表
                List<MibetoService.SB_QYSDS_YJD_A_2014Entity> lstIncomeTaxA_ZB = new List<MibetoService.SB_QYSDS_YJD_A_2014Entity>();

                // The foreach casts every element of DataSource to QuarterlyReportA2014Entity, so
                // a row of any other type throws InvalidCastException, and a null DataSource
                // throws before the loop starts. An empty grid yields an empty list, which is
                // still added to the dictionary.
                foreach (QuarterlyReportA2014Entity item in this.rdgIncomeTaxA_ZB.DataSource)
                {
                    MibetoService.SB_QYSDS_YJD_A_2014Entity tmp = new MibetoService.SB_QYSDS_YJD_A_2014Entity();
                    // Every row in all ten lists gets the same CZWDBH from the parameter, so all
                    // of them belong to the one unit being built.
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = item.ZJ;
                    // Grid column names differ from entity names here: Field feeds BBXMBM and,
                    // below, BNJE feeds BQJE.
                    tmp.BBXMBM = item.Field;
                    // Trim is called directly, so Project1 and Project2 must be non-null on every
                    // row, or a NullReferenceException ends the whole build.
                    tmp.BBXMMC1 = item.Project1.Trim();
                    tmp.BBXMMC2 = item.Project2.Trim();
                    // Convert.ToInt16 accepts values from -32768 to 32767. An ID of 40000 throws
                    // OverflowException, and a non-numeric string ID throws FormatException.
                    tmp.CZWDXH = Convert.ToInt16(item.ID);

                    // A cell that is empty or holds the display placeholder "— —" is skipped,
                    // which leaves BQJE unassigned rather than zero; any other text must parse as
                    // a decimal. Example: "1200.50" becomes 1200.50m, while "— —" leaves the
                    // property at its default.
                    if (!string.IsNullOrEmpty(item.BNJE) && !item.BNJE.Equals("— —"))
                        tmp.BQJE = Convert.ToDecimal(item.BNJE);
                    if (!string.IsNullOrEmpty(item.LJJE) && !item.LJJE.Equals("— —"))
                        tmp.LJJE = Convert.ToDecimal(item.LJJE);
                    // BES is copied without any filtering, in this table and in every other one.
                    tmp.BES = item.BES;

                    lstIncomeTaxA_ZB.Add(tmp);
                }

                // Each key is added exactly once per call, so Dictionary.Add cannot meet a
                // duplicate; these exact strings are what a lookup on the returned dictionary must
                // use.
                dict.Add("IncomeTaxA_ZB", lstIncomeTaxA_ZB);
                #endregion

                #region 表 A 分支机构所得税分配表 附表一
                List<MibetoService.SB_QYSDS_FZJGSDSFPB_2014_01Entity> lstIncomeTaxA_FZJGFPBMX1 = new List<MibetoService.SB_QYSDS_FZJGSDSFPB_2014_01Entity>();
                // As in the main table, every DataSource element must be an
                // IncomeTaxAllocationTable2014MX1Entity, or the cast in foreach throws.
                foreach (IncomeTaxAllocationTable2014MX1Entity item in this.rdgIncomeTaxA_FZJGFPBMX1.DataSource)
                {
                    MibetoService.SB_QYSDS_FZJGSDSFPB_2014_01Entity tmp = new MibetoService.SB_QYSDS_FZJGSDSFPB_2014_01Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = item.ZJ;

                    // The code and name fields are set to null explicitly on every row of this
                    // table, so no project code travels with these rows.
                    tmp.BBXMBM = null;
                    tmp.BBXMMC = null;
                    tmp.CZWDXH = Convert.ToInt16(item.ID);

                    // ZJGMC comes from the text box, not from the row, so every row in this list
                    // receives the same name; an empty box leaves ZJGMC unassigned on all of them.
                    if (!string.IsNullOrEmpty(this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text))
                        tmp.ZJGMC = this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text;
                    // ZJGNSRSBH is a text field, so once past the placeholder check it is copied
                    // as a string with no conversion.
                    if (!string.IsNullOrEmpty(item.ZJGNSRSBH) && !item.ZJGNSRSBH.Equals("— —"))
                        tmp.ZJGNSRSBH = item.ZJGNSRSBH;
                    // The four amounts below follow one rule: they are skipped when empty or "—
                    // —", and otherwise parsed by Convert.ToDecimal, which throws FormatException
                    // on text such as "abc".
                    if (!string.IsNullOrEmpty(item.YNSDSE) && !item.YNSDSE.Equals("— —"))
                        tmp.YNSDSE = Convert.ToDecimal(item.YNSDSE);
                    if (!string.IsNullOrEmpty(item.ZJGFTSDSE) && !item.ZJGFTSDSE.Equals("— —"))
                        tmp.ZJGFTSDSE = Convert.ToDecimal(item.ZJGFTSDSE);
                    if (!string.IsNullOrEmpty(item.ZJGCZJZFPSDSE) && !item.ZJGCZJZFPSDSE.Equals("— —"))
                        tmp.ZJGCZJZFPSDSE = Convert.ToDecimal(item.ZJGCZJZFPSDSE);
                    if (!string.IsNullOrEmpty(item.FZJGFTSDSE) && !item.FZJGFTSDSE.Equals("— —"))
                        tmp.FZJGFTSDSE = Convert.ToDecimal(item.FZJGFTSDSE);

                    tmp.BES = item.BES;

                    lstIncomeTaxA_FZJGFPBMX1.Add(tmp);
                }

                dict.Add("IncomeTaxA_FZJGFPBMX1", lstIncomeTaxA_FZJGFPBMX1);
                #endregion

                #region 表 A 分支机构所得税分配表 附表二
                List<MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity> lstIncomeTaxA_FZJGFPBMX2 = new List<MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity>();
                foreach (IncomeTaxAllocationTable2014MX2Entity item in this.rdgIncomeTaxA_FZJGFPBMX2.DataSource)
                {
                    MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity tmp = new MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = item.ZJ;
                    tmp.BBXMBM = null;
                    tmp.BBXMMC = null;
                    // Unlike the first attachment table, no sequence number is kept: CZWDXH is
                    // null on every row of this list, so row order is not carried in the entity.
                    tmp.CZWDXH = null;

                    // Text fields (FZJGNSRSBH, FZJGMC, SFXSDFJM) are copied as strings once past
                    // the placeholder check, while the amounts and FPBL are parsed as decimals.
                    // Example: an FPBL cell "0.35" becomes 0.35m.
                    if (!string.IsNullOrEmpty(item.FZJGNSRSBH) && !item.FZJGNSRSBH.Equals("— —"))
                        tmp.FZJGNSRSBH = item.FZJGNSRSBH;
                    if (!string.IsNullOrEmpty(item.FZJGMC) && !item.FZJGMC.Equals("— —"))
                        tmp.FZJGMC = item.FZJGMC;
                    if (!string.IsNullOrEmpty(item.YYSR) && !item.YYSR.Equals("— —"))
                        tmp.YYSR = Convert.ToDecimal(item.YYSR);
                    if (!string.IsNullOrEmpty(item.ZGXQ) && !item.ZGXQ.Equals("— —"))
                        tmp.ZGXQ = Convert.ToDecimal(item.ZGXQ);
                    if (!string.IsNullOrEmpty(item.ZCZE) && !item.ZCZE.Equals("— —"))
                        tmp.ZCZE = Convert.ToDecimal(item.ZCZE);
                    if (!string.IsNullOrEmpty(item.FPBL) && !item.FPBL.Equals("— —"))
                        tmp.FPBL = Convert.ToDecimal(item.FPBL);
                    if (!string.IsNullOrEmpty(item.FPSDSE) && !item.FPSDSE.Equals("— —"))
                        tmp.FPSDSE = Convert.ToDecimal(item.FPSDSE);
                    if (!string.IsNullOrEmpty(item.XSDFJMFD) && !item.XSDFJMFD.Equals("— —"))
                        tmp.XSDFJMFD = Convert.ToDecimal(item.XSDFJMFD);
                    if (!string.IsNullOrEmpty(item.XSDFJMJE) && !item.XSDFJMJE.Equals("— —"))
                        tmp.XSDFJMJE = Convert.ToDecimal(item.XSDFJMJE);
                    if (!string.IsNullOrEmpty(item.SFXSDFJM) && !item.SFXSDFJM.Equals("— —"))
                        tmp.SFXSDFJM = item.SFXSDFJM;

                    tmp.BES = item.BES;

                    lstIncomeTaxA_FZJGFPBMX2.Add(tmp);
                }

                dict.Add("IncomeTaxA_FZJGFPBMX2", lstIncomeTaxA_FZJGFPBMX2);
                #endregion


                #region 表 A 2015版本季度申报表 FB1
                List<MibetoService.SB_QYSDS_YJD_A_2015_FB1Entity> lstIncomeTaxA_FB1 = new List<MibetoService.SB_QYSDS_YJD_A_2015_FB1Entity>();
                foreach (QuarterlyReportA2015FB1Entity item in this.rdgIncomeTaxA_FB1.DataSource)
                {
                    MibetoService.SB_QYSDS_YJD_A_2015_FB1Entity tmp = new MibetoService.SB_QYSDS_YJD_A_2015_FB1Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = item.ZJ;
                    tmp.HC = item.HC;
                    // XM is trimmed, so it must be non-null on every row.
                    tmp.XM = item.XM.Trim();
                    tmp.CZWDXH = Convert.ToInt16(item.ID);
                    // Only empty cells and "— —" are skipped for BQJE and LJJE in this table; any
                    // other text, including "*", goes to Convert.ToDecimal.
                    if (!string.IsNullOrEmpty(item.BQJE) && !item.BQJE.Equals("— —"))
                        tmp.BQJE = Convert.ToDecimal(item.BQJE);
                    if (!string.IsNullOrEmpty(item.LJJE) && !item.LJJE.Equals("— —"))
                        tmp.LJJE = Convert.ToDecimal(item.LJJE);

                    // When only the code column JMXZDM is filled, it is copied into JMXZ on the
                    // grid row itself, which changes the bound item and not just the entity.
                    // JMXZDM on the entity is then always taken from JMXZ. Example: JMXZDM "A"
                    // with JMXZ empty gives "A"; with JMXZ already "B" the entity gets "B"; with
                    // both empty it gets that empty or null JMXZ.
                    if (!string.IsNullOrEmpty(item.JMXZDM) && string.IsNullOrEmpty(item.JMXZ))
                        item.JMXZ = item.JMXZDM;
                    tmp.JMXZDM = item.JMXZ;
                    tmp.BES = item.BES;

                    lstIncomeTaxA_FB1.Add(tmp);
                }
                dict.Add("IncomeTaxA_FB1", lstIncomeTaxA_FB1);
                #endregion

                #region 表 A 2015版本季度申报表 FB2
                List<MibetoService.SB_QYSDS_YJD_A_2015_FB2Entity> lstIncomeTaxA_FB2 = new List<MibetoService.SB_QYSDS_YJD_A_2015_FB2Entity>();
                foreach (QuarterlyReportA2015FB2Entity item in this.rdgIncomeTaxA_FB2.DataSource)
                {
                    MibetoService.SB_QYSDS_YJD_A_2015_FB2Entity tmp = new MibetoService.SB_QYSDS_YJD_A_2015_FB2Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.CZWDXH = Convert.ToInt16(item.ID);
                    tmp.ZJ = item.ZJ;
                    tmp.HC = item.HC;
                    tmp.CZWDXH = Convert.ToInt16(item.ID);

                    // This table treats "*" as a placeholder as well as "— —", for text and
                    // numeric cells alike, so "*" leaves the property unassigned instead of
                    // reaching a conversion.
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("— —") && !item.XM.Equals("*"))
                        tmp.XM = item.XM;
                    // Every amount column below uses the same three-way test before
                    // Convert.ToDecimal. For example, "*" or "— —" in FWJZWYZ leaves it
                    // unassigned, while "300000" becomes 300000m.
                    if (!string.IsNullOrEmpty(item.FWJZWYZ) && !item.FWJZWYZ.Equals("— —") && !item.FWJZWYZ.Equals("*"))
                        tmp.FWJZWYZ = Convert.ToDecimal(item.FWJZWYZ);
                    if (!string.IsNullOrEmpty(item.FWJZWBQZJE) && !item.FWJZWBQZJE.Equals("— —") && !item.FWJZWBQZJE.Equals("*"))
                        tmp.FWJZWBQZJE = Convert.ToDecimal(item.FWJZWBQZJE);
                    if (!string.IsNullOrEmpty(item.FWJZWLJZJE) && !item.FWJZWLJZJE.Equals("— —") && !item.FWJZWLJZJE.Equals("*"))
                        tmp.FWJZWLJZJE = Convert.ToDecimal(item.FWJZWLJZJE);
                    if (!string.IsNullOrEmpty(item.JQSBHQTGDZCYZ) && !item.JQSBHQTGDZCYZ.Equals("— —") && !item.JQSBHQTGDZCYZ.Equals("*"))
                        tmp.JQSBHQTGDZCYZ = Convert.ToDecimal(item.JQSBHQTGDZCYZ);
                    if (!string.IsNullOrEmpty(item.JQSBHQTGDZCBQZJE) && !item.JQSBHQTGDZCBQZJE.Equals("— —") && !item.JQSBHQTGDZCBQZJE.Equals("*"))
                        tmp.JQSBHQTGDZCBQZJE = Convert.ToDecimal(item.JQSBHQTGDZCBQZJE);
                    if (!string.IsNullOrEmpty(item.JQSBHQTGDZCLJZJE) && !item.JQSBHQTGDZCLJZJE.Equals("— —") && !item.JQSBHQTGDZCLJZJE.Equals("*"))
                        tmp.JQSBHQTGDZCLJZJE = Convert.ToDecimal(item.JQSBHQTGDZCLJZJE);
                    if (!string.IsNullOrEmpty(item.HJYZ) && !item.HJYZ.Equals("— —") && !item.HJYZ.Equals("*"))
                        tmp.HJYZ = Convert.ToDecimal(item.HJYZ);
                    if (!string.IsNullOrEmpty(item.HJBQZJEKJZJE) && !item.HJBQZJEKJZJE.Equals("— —") && !item.HJBQZJEKJZJE.Equals("*"))
                        tmp.HJBQZJEKJZJE = Convert.ToDecimal(item.HJBQZJEKJZJE);
                    if (!string.IsNullOrEmpty(item.HJBQZJEZCZJE) && !item.HJBQZJEZCZJE.Equals("— —") && !item.HJBQZJEZCZJE.Equals("*"))
                        tmp.HJBQZJEZCZJE = Convert.ToDecimal(item.HJBQZJEZCZJE);
                    if (!string.IsNullOrEmpty(item.HJBQZJESSJSZJE) && !item.HJBQZJESSJSZJE.Equals("— —") && !item.HJBQZJESSJSZJE.Equals("*"))
                        tmp.HJBQZJESSJSZJE = Convert.ToDecimal(item.HJBQZJESSJSZJE);
                    if (!string.IsNullOrEmpty(item.HJBQZJENSTZE) && !item.HJBQZJENSTZE.Equals("— —") && !item.HJBQZJENSTZE.Equals("*"))
                        tmp.HJBQZJENSTZE = Convert.ToDecimal(item.HJBQZJENSTZE);
                    if (!string.IsNullOrEmpty(item.HJBQZJEJSZJYHTJE) && !item.HJBQZJEJSZJYHTJE.Equals("— —") && !item.HJBQZJEJSZJYHTJE.Equals("*"))
                        tmp.HJBQZJEJSZJYHTJE = Convert.ToDecimal(item.HJBQZJEJSZJYHTJE);
                    if (!string.IsNullOrEmpty(item.HJLJZJEKJZJE) && !item.HJLJZJEKJZJE.Equals("— —") && !item.HJLJZJEKJZJE.Equals("*"))
                        tmp.HJLJZJEKJZJE = Convert.ToDecimal(item.HJLJZJEKJZJE);
                    if (!string.IsNullOrEmpty(item.HJLJZJEZCZJE) && !item.HJLJZJEZCZJE.Equals("— —") && !item.HJLJZJEZCZJE.Equals("*"))
                        tmp.HJLJZJEZCZJE = Convert.ToDecimal(item.HJLJZJEZCZJE);
                    if (!string.IsNullOrEmpty(item.HJLJZJESSJSZJE) && !item.HJLJZJESSJSZJE.Equals("— —") && !item.HJLJZJESSJSZJE.Equals("*"))
                        tmp.HJLJZJESSJSZJE = Convert.ToDecimal(item.HJLJZJESSJSZJE);
                    if (!string.IsNullOrEmpty(item.HJLJZJENSTZE) && !item.HJLJZJENSTZE.Equals("— —") && !item.HJLJZJENSTZE.Equals("*"))
                        tmp.HJLJZJENSTZE = Convert.ToDecimal(item.HJLJZJENSTZE);
                    if (!string.IsNullOrEmpty(item.HJLJZJEJSZJTJE) && !item.HJLJZJEJSZJTJE.Equals("— —") && !item.HJLJZJEJSZJTJE.Equals("*"))
                        tmp.HJLJZJEJSZJTJE = Convert.ToDecimal(item.HJLJZJEJSZJTJE);
                    // LC and XM1 are text and are copied as strings after the same filter.
                    if (!string.IsNullOrEmpty(item.LC) && !item.LC.Equals("— —") && !item.LC.Equals("*"))
                        tmp.LC = item.LC;
                    if (!string.IsNullOrEmpty(item.XM1) && !item.XM1.Equals("— —") && !item.XM1.Equals("*"))
                        tmp.XM1 = item.XM1;
                    tmp.BES = item.BES;

                    lstIncomeTaxA_FB2.Add(tmp);
                }
                dict.Add("IncomeTaxA_FB2", lstIncomeTaxA_FB2);
                #endregion

                #region 表 A 2015版本季度申报表 FB3
                List<MibetoService.SB_QYSDS_YJD_A_2015_FB3Entity> lstIncomeTaxA_FB3 = new List<MibetoService.SB_QYSDS_YJD_A_2015_FB3Entity>();
                foreach (QuarterlyReportA2015FB3Entity item in this.rdgIncomeTaxA_FB3.DataSource)
                {
                    MibetoService.SB_QYSDS_YJD_A_2015_FB3Entity tmp = new MibetoService.SB_QYSDS_YJD_A_2015_FB3Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = item.ZJ;
                    tmp.HC = item.HC;
                    // As in FB1, XM is trimmed and must be non-null, and the amounts skip only
                    // empty cells and "— —".
                    tmp.XM = item.XM.Trim();
                    tmp.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.BQJE) && !item.BQJE.Equals("— —"))
                        tmp.BQJE = Convert.ToDecimal(item.BQJE);
                    if (!string.IsNullOrEmpty(item.LJJE) && !item.LJJE.Equals("— —"))
                        tmp.LJJE = Convert.ToDecimal(item.LJJE);
                    // A non-empty JMXZDM only decides whether the property is set; the value
                    // written is JMXZ from the same row. With JMXZDM empty, JMXZDM on the entity
                    // stays unassigned whatever JMXZ holds. Unlike FB1, nothing is written back to
                    // the grid row here.
                    if (!string.IsNullOrEmpty(item.JMXZDM))
                        tmp.JMXZDM = item.JMXZ;
                    tmp.BES = item.BES;
                    lstIncomeTaxA_FB3.Add(tmp);
                }

                dict.Add("IncomeTaxA_FB3", lstIncomeTaxA_FB3);
                #endregion

                #region 迁徙企业承购外购企业股权信息变更表附表1
                List<MibetoService.SB_JMQYCGWGQYXXBGB_MX1Entity> lstJMQYCGWGQYXXBGB_MX1 = new List<MibetoService.SB_JMQYCGWGQYXXBGB_MX1Entity>();
                foreach (JMQYCGWGQYXXBGB_MX1Entity item in this.rdgJMQYCGWGQYXXBGB_MX1.DataSource)
                {
                    MibetoService.SB_JMQYCGWGQYXXBGB_MX1Entity tmp = new MibetoService.SB_JMQYCGWGQYXXBGB_MX1Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = item.ZJ;

                    // CGBL is parsed with Convert.ToSingle, so it is stored as a float rather than
                    // a decimal; "0.25" becomes 0.25f. This table and the three after it filter
                    // both "— —" and "*".
                    if (!string.IsNullOrEmpty(item.CGBL) && !item.CGBL.Equals("— —") && !item.CGBL.Equals("*"))
                        tmp.CGBL = Convert.ToSingle(item.CGBL);
                    if (!string.IsNullOrEmpty(item.CGGDMC) && !item.CGGDMC.Equals("— —") && !item.CGGDMC.Equals("*"))
                        tmp.CGGDMC = item.CGGDMC;
                    if (!string.IsNullOrEmpty(item.CGGDMC_WW) && !item.CGGDMC_WW.Equals("— —") && !item.CGGDMC_WW.Equals("*"))
                        tmp.CGGDMC_WW = item.CGGDMC_WW;
                    // The grid holds a key column, CGLXKey, and that key is what the entity
                    // receives as CGLX.
                    if (!string.IsNullOrEmpty(item.CGLXKey) && !item.CGLXKey.Equals("— —") && !item.CGLXKey.Equals("*"))
                        tmp.CGLX = item.CGLXKey;
                    // ID.ToString() is called before the checks, so a null ID throws
                    // NullReferenceException. Otherwise ID passes the same placeholder tests as
                    // the other cells and then goes to Convert.ToInt16.
                    if (!string.IsNullOrEmpty(item.ID.ToString()))
                        if (!item.ID.Equals("— —"))
                            if (!item.ID.Equals("*"))
                                tmp.CZWDXH = Convert.ToInt16(item.ID);

                    if (!string.IsNullOrEmpty(item.JZDHCLD) && !item.JZDHCLD.Equals("— —") && !item.JZDHCLD.Equals("*"))
                        tmp.JZDHCLD = item.JZDHCLD;
                    if (!string.IsNullOrEmpty(item.JZDHCLD_WW) && !item.JZDHCLD_WW.Equals("— —") && !item.JZDHCLD_WW.Equals("*"))
                        tmp.JZDHCLD_WW = item.JZDHCLD_WW;

                    // QSRQ is parsed by Convert.ToDateTime under the current culture. Text it
                    // cannot read as a date throws FormatException and ends the whole build.
                    if (!string.IsNullOrEmpty(item.QSRQ) && !item.QSRQ.Equals("— —") && !item.QSRQ.Equals("*"))
                        tmp.QSRQ = Convert.ToDateTime(item.QSRQ);

                    tmp.BES = item.BES;
                    lstJMQYCGWGQYXXBGB_MX1.Add(tmp);
                }
                dict.Add("JMQYCGWGQYXXBGB_MX1", lstJMQYCGWGQYXXBGB_MX1);
                #endregion

                #region 迁徙企业承购外购企业股权信息变更表附表2
                List<MibetoService.SB_JMQYCGWGQYXXBGB_MX2Entity> lstJMQYCGWGQYXXBGB_MX2 = new List<MibetoService.SB_JMQYCGWGQYXXBGB_MX2Entity>();
                foreach (JMQYCGWGQYXXBGB_MX2Entity item in this.rdgJMQYCGWGQYXXBGB_MX2.DataSource)
                {
                    MibetoService.SB_JMQYCGWGQYXXBGB_MX2Entity tmp = new MibetoService.SB_JMQYCGWGQYXXBGB_MX2Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = item.ZJ;
                    // CZWDXH goes through the same ToString call and placeholder tests as in the
                    // first of these attachment tables.
                    if (!string.IsNullOrEmpty(item.ID.ToString()))
                        if (!item.ID.Equals("— —"))
                            if (!item.ID.Equals("*"))
                                tmp.CZWDXH = Convert.ToInt16(item.ID);

                    // Both ends of the date range are parsed separately, so either one can be left
                    // unassigned while the other is set.
                    if (!string.IsNullOrEmpty(item.RZRQ_Q) && !item.RZRQ_Q.Equals("— —") && !item.RZRQ_Q.Equals("*"))
                        tmp.RZRQ_Q = Convert.ToDateTime(item.RZRQ_Q);
                    if (!string.IsNullOrEmpty(item.RZRQ_Z) && !item.RZRQ_Z.Equals("— —") && !item.RZRQ_Z.Equals("*"))
                        tmp.RZRQ_Z = Convert.ToDateTime(item.RZRQ_Z);
                    // ZJZLKey is the key of the chosen value and goes into ZJZL, in the same way
                    // that CGLXKey feeds CGLX.
                    if (!string.IsNullOrEmpty(item.ZJZLKey) && !item.ZJZLKey.Equals("— —") && !item.ZJZLKey.Equals("*"))
                        tmp.ZJZL = item.ZJZLKey;
                    if (!string.IsNullOrEmpty(item.SFSBH) && !item.SFSBH.Equals("— —") && !item.SFSBH.Equals("*"))
                        tmp.SFSBH = item.SFSBH;
                    if (!string.IsNullOrEmpty(item.ZGJMGRXM) && !item.ZGJMGRXM.Equals("— —") && !item.ZGJMGRXM.Equals("*"))
                        tmp.ZGJMGRXM = item.ZGJMGRXM;
                    if (!string.IsNullOrEmpty(item.ZGJNCZD) && !item.ZGJNCZD.Equals("— —") && !item.ZGJNCZD.Equals("*"))
                        tmp.ZGJNCZD = item.ZGJNCZD;
                    if (!string.IsNullOrEmpty(item.ZW) && !item.ZW.Equals("— —") && !item.ZW.Equals("*"))
                        tmp.ZW = item.ZW;
                    tmp.BES = item.BES;

                    lstJMQYCGWGQYXXBGB_MX2.Add(tmp);
                }
                dict.Add("JMQYCGWGQYXXBGB_MX2", lstJMQYCGWGQYXXBGB_MX2);
                #endregion

                #region 迁徙企业承购外购企业股权信息变更表附表3
                List<MibetoService.SB_JMQYCGWGQYXXBGB_MX3Entity> lstJMQYCGWGQYXXBGB_MX3 = new List<MibetoService.SB_JMQYCGWGQYXXBGB_MX3Entity>();
                foreach (JMQYCGWGQYXXBGB_MX3Entity item in this.rdgJMQYCGWGQYXXBGB_MX3.DataSource)
                {
                    MibetoService.SB_JMQYCGWGQYXXBGB_MX3Entity tmp = new MibetoService.SB_JMQYCGWGQYXXBGB_MX3Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = item.ZJ;

                    // BSGGFLXKey supplies BSGGFLX, as the other key columns do.
                    if (!string.IsNullOrEmpty(item.BSGGFLXKey) && !item.BSGGFLXKey.Equals("— —") && !item.BSGGFLXKey.Equals("*"))
                        tmp.BSGGFLX = item.BSGGFLXKey;

                    if (!string.IsNullOrEmpty(item.ID.ToString()))
                        if (!item.ID.Equals("— —"))
                            if (!item.ID.Equals("*"))
                                tmp.CZWDXH = Convert.ToInt16(item.ID);

                    if (!string.IsNullOrEmpty(item.JYRQ) && !item.JYRQ.Equals("— —") && !item.JYRQ.Equals("*"))
                        tmp.JYRQ = Convert.ToDateTime(item.JYRQ);

                    if (!string.IsNullOrEmpty(item.SGFS) && !item.SGFS.Equals("— —") && !item.SGFS.Equals("*"))
                        tmp.SGFS = item.SGFS;
                    // SGHCGFE and SGQCGFE are parsed with Convert.ToSingle, like CGBL, so they are
                    // stored as floats; "12.5" becomes 12.5f.
                    if (!string.IsNullOrEmpty(item.SGHCGFE) && !item.SGHCGFE.Equals("— —") && !item.SGHCGFE.Equals("*"))
                        tmp.SGHCGFE = Convert.ToSingle(item.SGHCGFE);
                    if (!string.IsNullOrEmpty(item.SGQCGFE) && !item.SGQCGFE.Equals("— —") && !item.SGQCGFE.Equals("*"))
                        tmp.SGQCGFE = Convert.ToSingle(item.SGQCGFE);

                    tmp.BES = item.BES;
                    lstJMQYCGWGQYXXBGB_MX3.Add(tmp);
                }
                dict.Add("JMQYCGWGQYXXBGB_MX3", lstJMQYCGWGQYXXBGB_MX3);
                #endregion

                #region 迁徙企业承购外购企业股权信息变更表附表4
                List<MibetoService.SB_JMQYCGWGQYXXBGB_MX4Entity> lstJMQYCGWGQYXXBGB_MX4 = new List<MibetoService.SB_JMQYCGWGQYXXBGB_MX4Entity>();
                foreach (JMQYCGWGQYXXBGB_MX4Entity item in this.rdgJMQYCGWGQYXXBGB_MX4.DataSource)
                {
                    MibetoService.SB_JMQYCGWGQYXXBGB_MX4Entity tmp = new MibetoService.SB_JMQYCGWGQYXXBGB_MX4Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = item.ZJ;

                    // Mapped like MX3: a key column for BCZGFLX, text for CZFS, floats for CZHCGFE
                    // and CZQCGFE, and a date for CZRQ.
                    if (!string.IsNullOrEmpty(item.BCZGFLXKey) && !item.BCZGFLXKey.Equals("— —") && !item.BCZGFLXKey.Equals("*"))
                        tmp.BCZGFLX = item.BCZGFLXKey;

                    if (!string.IsNullOrEmpty(item.CZFS) && !item.CZFS.Equals("— —") && !item.CZFS.Equals("*"))
                        tmp.CZFS = item.CZFS;
                    if (!string.IsNullOrEmpty(item.CZHCGFE) && !item.CZHCGFE.Equals("— —") && !item.CZHCGFE.Equals("*"))
                        tmp.CZHCGFE = Convert.ToSingle(item.CZHCGFE);
                    if (!string.IsNullOrEmpty(item.CZQCGFE) && !item.CZQCGFE.Equals("— —") && !item.CZQCGFE.Equals("*"))
                        tmp.CZQCGFE = Convert.ToSingle(item.CZQCGFE);
                    if (!string.IsNullOrEmpty(item.CZRQ) && !item.CZRQ.Equals("— —") && !item.CZRQ.Equals("*"))
                        tmp.CZRQ = Convert.ToDateTime(item.CZRQ);

                    // Here CZWDXH is set after the other fields; the order within a row does not
                    // matter because each assignment writes a different property.
                    if (!string.IsNullOrEmpty(item.ID.ToString()))
                        if (!item.ID.Equals("— —"))
                            if (!item.ID.Equals("*"))
                                tmp.CZWDXH = Convert.ToInt16(item.ID);

                    tmp.BES = item.BES;

                    lstJMQYCGWGQYXXBGB_MX4.Add(tmp);
                }
                dict.Add("JMQYCGWGQYXXBGB_MX4", lstJMQYCGWGQYXXBGB_MX4);
                #endregion

                // The dictionary holds ten entries, one per grid, and each is present even when
                // its grid had no rows.
                return dict;
            }
            catch (Exception ex)
            {
                // The exception is rethrown to the caller, so a single failing cell in any table
                // means no dictionary is returned at all.
                throw ex;
            }
        }
        #endregion
    }
}
