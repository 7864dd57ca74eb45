/*
 * Builds the data to submit for one report: ten lists of service proxy entities, each made from
 * the rows of one grid's DataSource and stored in a dictionary under a fixed string key. Every
 * entity gets the caller's CZWDBH, the row's ZJ and the row's BES state converted by ToProxyState.
 * Text cells become decimal, single, DateTime or Int16 values, or are copied as strings. Blank
 * cells and the "— —" placeholder are skipped, and some grids also skip "*". The grids are read in
 * a fixed order and each list is added only after its loop ends, so any failed conversion stops
 * the whole build.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.SDSJB.UserControls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using System.Data.OleDb;
namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    public partial class UCIncomeTaxA : UserControl
    {
        /// <summary>
        /// Returns a dictionary with ten entries. The keys are string literals, so code that reads
        /// the result must use exactly these spellings to find each list. CZWDBH is written into
        /// every entity of every list, so all ten lists carry the same value. A grid with an empty
        /// DataSource still gets its key, holding an empty list.
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // Any exception raised while building is rethrown by the catch below. A
            // FormatException from a non-numeric or non-date cell, or an OverflowException from an
            // ID outside the Int16 range, reaches the caller, and no dictionary is returned.
            try
            {
                // The dictionary is local, so a failure partway through leaves nothing behind.
                // Each of the ten keys is distinct, so the Add calls below never clash.
                Dictionary<string, object> d = new Dictionary<string, object>();
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2014Entity> lstSBQYSDSYJDA2014 = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2014Entity>();
                // Each DataSource item is cast to the row type named in the foreach. An item of
                // another type throws InvalidCastException, and a null DataSource throws
                // NullReferenceException before any row is read.
                foreach (QuarterlyReportA2014Entity temp in rdgIncomeTaxA_ZB.DataSource)
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2014Entity QuarterlyReportA2014 = new Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2014Entity();
                    QuarterlyReportA2014.CZWDBH = CZWDBH;
                    QuarterlyReportA2014.ZJ = temp.ZJ;
                    QuarterlyReportA2014.BBXMBM = temp.Field;
                    // Trim strips leading and trailing spaces from both project names before they
                    // are stored. Project1 and Project2 must be non-null here, because Trim is
                    // called on them directly.
                    QuarterlyReportA2014.BBXMMC1 = temp.Project1.Trim();
                    QuarterlyReportA2014.BBXMMC2 = temp.Project2.Trim();
                    // CZWDXH comes from the row ID through Convert.ToInt16, which accepts -32768
                    // to 32767. An ID of "12" becomes 12, and a value above 32767 throws
                    // OverflowException.
                    QuarterlyReportA2014.CZWDXH = Convert.ToInt16(temp.ID);
                    // The grid's BNJE column feeds the entity's BQJE field. A cell is converted
                    // only when it is non-empty and is not the "— —" placeholder; otherwise BQJE
                    // keeps the proxy type's default. For example, "1234.50" becomes 1234.50m,
                    // while "— —" leaves the field untouched. Convert.ToDecimal parses using the
                    // current culture.
                    if (!string.IsNullOrEmpty(temp.BNJE) && !temp.BNJE.Equals("— —"))
                    {
                        QuarterlyReportA2014.BQJE = Convert.ToDecimal(temp.BNJE);
                    }
                    // LJJE follows the same rule as BQJE. A blank cell or a "— —" cell is skipped,
                    // and any other text must parse as a decimal.
                    if (!string.IsNullOrEmpty(temp.LJJE) && !temp.LJJE.Equals("— —"))
                    {
                        QuarterlyReportA2014.LJJE = Convert.ToDecimal(temp.LJJE);
                    }
                    // The row's edit state is carried into the proxy entity through the
                    // ToProxyState extension, once for each row.
                    QuarterlyReportA2014.BES = temp.BES.ToProxyState();
                    lstSBQYSDSYJDA2014.Add(QuarterlyReportA2014);
                }
                d.Add("IncomeTaxA_ZB", lstSBQYSDSYJDA2014);



                // The second grid fills the first allocation list. Each row becomes one entity,
                // with CZWDBH and ZJ copied as in the previous list.
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_01Entity> lstSBQYSDSFZJGSDSFPB201401 = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_01Entity>();
                foreach (IncomeTaxAllocationTable2014MX1Entity temp in rdgIncomeTaxA_FZJGFPBMX1.DataSource)
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_01Entity IncomeTaxAllocationTableMX2014MX1 = new Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_01Entity();
                    IncomeTaxAllocationTableMX2014MX1.CZWDBH = CZWDBH;
                    IncomeTaxAllocationTableMX2014MX1.ZJ = temp.ZJ;
                    // BBXMBM and BBXMMC are set to null explicitly for every row of this list
                    // rather than copied from the grid.
                    IncomeTaxAllocationTableMX2014MX1.BBXMBM = null;
                    IncomeTaxAllocationTableMX2014MX1.BBXMMC = null;
                    // Unlike the next list, this one takes CZWDXH from the row ID with an Int16
                    // conversion.
                    IncomeTaxAllocationTableMX2014MX1.CZWDXH = Convert.ToInt16(temp.ID);
                    // ZJGMC is read from the text box, not from the row, so every entity in this
                    // list gets the same name. When the box is empty, ZJGMC is left unset on all
                    // of them.
                    if (!string.IsNullOrEmpty(this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text))
                    {
                        IncomeTaxAllocationTableMX2014MX1.ZJGMC = this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text;
                    }
                    // ZJGNSRSBH is copied as a string without conversion. Only blank and "— —"
                    // cells are skipped.
                    if (!string.IsNullOrEmpty(temp.ZJGNSRSBH) && !temp.ZJGNSRSBH.Equals("— —"))
                    {
                        IncomeTaxAllocationTableMX2014MX1.ZJGNSRSBH = temp.ZJGNSRSBH;
                    }
                    // The four amount columns below each pass the same blank and "— —" check
                    // before Convert.ToDecimal. A cell of "5000" becomes 5000m.
                    if (!string.IsNullOrEmpty(temp.YNSDSE) && !temp.YNSDSE.Equals("— —"))
                    {
                        IncomeTaxAllocationTableMX2014MX1.YNSDSE = Convert.ToDecimal(temp.YNSDSE);
                    }
                    if (!string.IsNullOrEmpty(temp.ZJGFTSDSE) && !temp.ZJGFTSDSE.Equals("— —"))
                    {
                        IncomeTaxAllocationTableMX2014MX1.ZJGFTSDSE = Convert.ToDecimal(temp.ZJGFTSDSE);
                    }
                    if (!string.IsNullOrEmpty(temp.ZJGCZJZFPSDSE) && !temp.ZJGCZJZFPSDSE.Equals("— —"))
                    {
                        IncomeTaxAllocationTableMX2014MX1.ZJGCZJZFPSDSE = Convert.ToDecimal(temp.ZJGCZJZFPSDSE);
                    }
                    if (!string.IsNullOrEmpty(temp.FZJGFTSDSE) && !temp.FZJGFTSDSE.Equals("— —"))
                    {
                        IncomeTaxAllocationTableMX2014MX1.FZJGFTSDSE =Convert.ToDecimal(temp.FZJGFTSDSE);
                    }
                    IncomeTaxAllocationTableMX2014MX1.BES = temp.BES.ToProxyState();
                    lstSBQYSDSFZJGSDSFPB201401.Add(IncomeTaxAllocationTableMX2014MX1);
                }
                d.Add("IncomeTaxA_FZJGFPBMX1", lstSBQYSDSFZJGSDSFPB201401);

                // The third grid fills the second allocation list. These rows carry branch details
                // and amounts, and unlike the first list they take nothing from the text box.
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity> lstSBQYSDSFZJGSDSFPB2014MX2 = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity>();
                foreach (IncomeTaxAllocationTable2014MX2Entity temp in rdgIncomeTaxA_FZJGFPBMX2.DataSource)
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity IncomeTaxAllocationTableMX2014MX2 = new Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_FZJGSDSFPB_2014_02Entity();
                    IncomeTaxAllocationTableMX2014MX2.CZWDBH = CZWDBH;
                    IncomeTaxAllocationTableMX2014MX2.ZJ = temp.ZJ;
                    IncomeTaxAllocationTableMX2014MX2.BBXMBM = null;
                    IncomeTaxAllocationTableMX2014MX2.BBXMMC = null;
                    // CZWDXH is set to null for every row of this list instead of being taken from
                    // the row ID, so this proxy's CZWDXH accepts null.
                    IncomeTaxAllocationTableMX2014MX2.CZWDXH = null;
                    // FZJGNSRSBH and FZJGMC are strings and are copied only when non-empty and not
                    // "— —".
                    if (!string.IsNullOrEmpty(temp.FZJGNSRSBH) && !temp.FZJGNSRSBH.Equals("— —"))
                    {
                        IncomeTaxAllocationTableMX2014MX2.FZJGNSRSBH = temp.FZJGNSRSBH;
                    }
                    if (!string.IsNullOrEmpty(temp.FZJGMC) && !temp.FZJGMC.Equals("— —"))
                    {
                        IncomeTaxAllocationTableMX2014MX2.FZJGMC = temp.FZJGMC;
                    }
                    // Each amount from here down is converted with Convert.ToDecimal only when its
                    // cell is filled and is not "— —". A skipped cell stays at the proxy's
                    // default.
                    if (!string.IsNullOrEmpty(temp.YYSR) && !temp.YYSR.Equals("— —"))
                    {
                        IncomeTaxAllocationTableMX2014MX2.YYSR = Convert.ToDecimal(temp.YYSR);
                    }
                    if (!string.IsNullOrEmpty(temp.ZGXQ) && !temp.ZGXQ.Equals("— —"))
                    {
                        IncomeTaxAllocationTableMX2014MX2.ZGXQ = Convert.ToDecimal(temp.ZGXQ);
                    }
                    if (!string.IsNullOrEmpty(temp.ZCZE) && !temp.ZCZE.Equals("— —"))
                    {
                        IncomeTaxAllocationTableMX2014MX2.ZCZE = Convert.ToDecimal(temp.ZCZE);
                    }
                    if (!string.IsNullOrEmpty(temp.FPBL) && !temp.FPBL.Equals("— —"))
                    {
                        // FPBL is converted the same way as the amounts around it. For example,
                        // "0.25" becomes 0.25m.
                        IncomeTaxAllocationTableMX2014MX2.FPBL = Convert.ToDecimal(temp.FPBL);
                    }
                    if (!string.IsNullOrEmpty(temp.FPSDSE) && !temp.FPSDSE.Equals("— —"))
                    {
                        IncomeTaxAllocationTableMX2014MX2.FPSDSE =Convert.ToDecimal(temp.FPSDSE);
                    }
                    if (!string.IsNullOrEmpty(temp.XSDFJMFD) && !temp.XSDFJMFD.Equals("— —"))
                    {
                        IncomeTaxAllocationTableMX2014MX2.XSDFJMFD =Convert.ToDecimal(temp.XSDFJMFD);
                    }
                    if (!string.IsNullOrEmpty(temp.XSDFJMJE) && !temp.XSDFJMJE.Equals("— —"))
                    {
                        IncomeTaxAllocationTableMX2014MX2.XSDFJMJE = Convert.ToDecimal(temp.XSDFJMJE);
                    }
                    // SFXSDFJM is copied as a string, not converted, after the same blank and
                    // placeholder check.
                    if (!string.IsNullOrEmpty(temp.SFXSDFJM) && !temp.SFXSDFJM.Equals("— —"))
                    {
                        IncomeTaxAllocationTableMX2014MX2.SFXSDFJM = temp.SFXSDFJM;
                    }
                    IncomeTaxAllocationTableMX2014MX2.BES = temp.BES.ToProxyState();
                    lstSBQYSDSFZJGSDSFPB2014MX2.Add(IncomeTaxAllocationTableMX2014MX2);
                }

                d.Add("IncomeTaxA_FZJGFPBMX2", lstSBQYSDSFZJGSDSFPB2014MX2);

                List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2015_FB1Entity> lstSB_QYSDS_YJD_A_2015_FB1 = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2015_FB1Entity>();

                // The FB1 grid is mapped field by field. HC is copied unchecked, XM is trimmed,
                // and BQJE and LJJE are converted under the blank and "— —" rule.
                foreach (QuarterlyReportA2015FB1Entity temp in rdgIncomeTaxA_FB1.DataSource)
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2015_FB1Entity sb = new Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2015_FB1Entity();

                    sb.CZWDBH = CZWDBH;
                    sb.ZJ = temp.ZJ;
                    sb.HC = temp.HC;
                    // XM is trimmed, so a null XM on any row throws here and aborts the whole
                    // build.
                    sb.XM = temp.XM.Trim();
                    sb.CZWDXH = Convert.ToInt16(temp.ID);
                    if (!string.IsNullOrEmpty(temp.BQJE) && !temp.BQJE.Equals("— —"))
                    {
                        sb.BQJE = Convert.ToDecimal(temp.BQJE);
                    }
                    if (!string.IsNullOrEmpty(temp.LJJE) && !temp.LJJE.Equals("— —"))
                    {
                        sb.LJJE = Convert.ToDecimal(temp.LJJE);
                    }
                    // When JMXZ is empty but JMXZDM holds a value, JMXZ on the grid row itself is
                    // overwritten with JMXZDM before sending. This changes the bound row object as
                    // a side effect. For example, JMXZDM "A" with an empty JMXZ leaves both
                    // temp.JMXZ and sb.JMXZDM as "A".
                    if (!string.IsNullOrEmpty(temp.JMXZDM) && string.IsNullOrEmpty(temp.JMXZ))
                    {
                        temp.JMXZ = temp.JMXZDM;
                    }
                    // sb.JMXZDM is assigned on every row, so when both JMXZ and JMXZDM are empty,
                    // the empty JMXZ value is what gets sent.
                    sb.JMXZDM = temp.JMXZ;
                    sb.BES = temp.BES.ToProxyState();
                    lstSB_QYSDS_YJD_A_2015_FB1.Add(sb);
                }
                d.Add("IncomeTaxA_FB1", lstSB_QYSDS_YJD_A_2015_FB1);


                List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2015_FB2Entity> lstSB_QYSDS_YJD_A_2015_FB2 = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2015_FB2Entity>();

                // In the FB2 grid, "*" is treated as a placeholder as well as "— —". A cell
                // holding either one is left unset on the entity.
                foreach (QuarterlyReportA2015FB2Entity temp in rdgIncomeTaxA_FB2.DataSource)
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2015_FB2Entity sb = new Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2015_FB2Entity();
                    sb.CZWDBH = CZWDBH;
                    sb.CZWDXH = Convert.ToInt16(temp.ID);
                    sb.ZJ = temp.ZJ;
                    sb.HC = temp.HC;
                    sb.CZWDXH = Convert.ToInt16(temp.ID);
                    // XM is copied here only when it is filled and is not a placeholder, and it is
                    // not trimmed, unlike in FB1 and FB3. For example, an XM of "*" leaves sb.XM
                    // unset.
                    if (!string.IsNullOrEmpty(temp.XM) && !temp.XM.Equals("— —")&&!temp.XM.Equals("*"))
                    {
                        sb.XM =temp.XM;
                    }
                    // Each of the amount columns from here to HJLJZJEJSZJTJE passes the three-way
                    // check (non-empty, not "— —", not "*") before Convert.ToDecimal. Text such as
                    // "abc" throws FormatException and stops the method.
                    if (!string.IsNullOrEmpty(temp.FWJZWYZ) && !temp.FWJZWYZ.Equals("— —")&&!temp.FWJZWYZ.Equals("*"))
                    {
                        sb.FWJZWYZ =Convert.ToDecimal( temp.FWJZWYZ);
                    }
                     if (!string.IsNullOrEmpty(temp.FWJZWBQZJE) && !temp.FWJZWBQZJE.Equals("— —")&&!temp.FWJZWBQZJE.Equals("*"))
                    {
                        sb.FWJZWBQZJE = Convert.ToDecimal(temp.FWJZWBQZJE);
                     }
                     if (!string.IsNullOrEmpty(temp.FWJZWLJZJE) && !temp.FWJZWLJZJE.Equals("— —")&&!temp.FWJZWLJZJE.Equals("*"))
                     {
                         sb.FWJZWLJZJE = Convert.ToDecimal(temp.FWJZWLJZJE);
                     }
                     if (!string.IsNullOrEmpty(temp.JQSBHQTGDZCYZ) && !temp.JQSBHQTGDZCYZ.Equals("— —")&&!temp.JQSBHQTGDZCYZ.Equals("*"))
                     {
                         sb.JQSBHQTGDZCYZ = Convert.ToDecimal(temp.JQSBHQTGDZCYZ);
                     }
                     if (!string.IsNullOrEmpty(temp.JQSBHQTGDZCBQZJE) && !temp.JQSBHQTGDZCBQZJE.Equals("— —")&&!temp.JQSBHQTGDZCBQZJE.Equals("*"))
                     {
                         sb.JQSBHQTGDZCBQZJE = Convert.ToDecimal(temp.JQSBHQTGDZCBQZJE);
                     }
                     if (!string.IsNullOrEmpty(temp.JQSBHQTGDZCLJZJE) && !temp.JQSBHQTGDZCLJZJE.Equals("— —")&&!temp.JQSBHQTGDZCLJZJE.Equals("*"))
                     {
                         sb.JQSBHQTGDZCLJZJE = Convert.ToDecimal(temp.JQSBHQTGDZCLJZJE);
                     }
                     if (!string.IsNullOrEmpty(temp.HJYZ) && !temp.HJYZ.Equals("— —")&&!temp.HJYZ.Equals("*"))
                     {
                         sb.HJYZ = Convert.ToDecimal(temp.HJYZ);
                     }
                     if (!string.IsNullOrEmpty(temp.HJBQZJEKJZJE) && !temp.HJBQZJEKJZJE.Equals("— —")&&!temp.HJBQZJEKJZJE.Equals("*"))
                     {
                         sb.HJBQZJEKJZJE = Convert.ToDecimal(temp.HJBQZJEKJZJE);
                     }
                     if (!string.IsNullOrEmpty(temp.HJBQZJEZCZJE) && !temp.HJBQZJEZCZJE.Equals("— —")&&!temp.HJBQZJEZCZJE.Equals("*"))
                     {
                         sb.HJBQZJEZCZJE = Convert.ToDecimal(temp.HJBQZJEZCZJE);
                     }
                     if (!string.IsNullOrEmpty(temp.HJBQZJESSJSZJE) && !temp.HJBQZJESSJSZJE.Equals("— —")&&!temp.HJBQZJESSJSZJE.Equals("*"))
                     {
                         sb.HJBQZJESSJSZJE = Convert.ToDecimal(temp.HJBQZJESSJSZJE);
                     }
                     if (!string.IsNullOrEmpty(temp.HJBQZJENSTZE) && !temp.HJBQZJENSTZE.Equals("— —")&&!temp.HJBQZJENSTZE.Equals("*"))
                     {
                         sb.HJBQZJENSTZE = Convert.ToDecimal(temp.HJBQZJENSTZE);
                     }
                     if (!string.IsNullOrEmpty(temp.HJBQZJEJSZJYHTJE) && !temp.HJBQZJEJSZJYHTJE.Equals("— —")&&!temp.HJBQZJEJSZJYHTJE.Equals("*"))
                     {
                         sb.HJBQZJEJSZJYHTJE = Convert.ToDecimal(temp.HJBQZJEJSZJYHTJE);
                     }
                     if (!string.IsNullOrEmpty(temp.HJLJZJEKJZJE) && !temp.HJLJZJEKJZJE.Equals("— —")&&!temp.HJLJZJEKJZJE.Equals("*"))
                     {
                         sb.HJLJZJEKJZJE = Convert.ToDecimal(temp.HJLJZJEKJZJE);
                     }
                     if (!string.IsNullOrEmpty(temp.HJLJZJEZCZJE) && !temp.HJLJZJEZCZJE.Equals("— —")&&!temp.HJLJZJEZCZJE.Equals("*"))
                     {
                         sb.HJLJZJEZCZJE = Convert.ToDecimal(temp.HJLJZJEZCZJE);
                     }
                     if (!string.IsNullOrEmpty(temp.HJLJZJESSJSZJE) && !temp.HJLJZJESSJSZJE.Equals("— —")&&!temp.HJLJZJESSJSZJE.Equals("*"))
                     {
                         sb.HJLJZJESSJSZJE = Convert.ToDecimal(temp.HJLJZJESSJSZJE);
                     }
                     if (!string.IsNullOrEmpty(temp.HJLJZJENSTZE) && !temp.HJLJZJENSTZE.Equals("— —")&&!temp.HJLJZJENSTZE.Equals("*"))
                     {
                         sb.HJLJZJENSTZE = Convert.ToDecimal(temp.HJLJZJENSTZE);
                     }
                     if (!string.IsNullOrEmpty(temp.HJLJZJEJSZJTJE) && !temp.HJLJZJEJSZJTJE.Equals("— —")&&!temp.HJLJZJEJSZJTJE.Equals("*"))
                     {
                         sb.HJLJZJEJSZJTJE = Convert.ToDecimal(temp.HJLJZJEJSZJTJE);
                     }
                     // LC and XM1 are strings, copied only when they pass the same three-way
                     // check.
                     if (!string.IsNullOrEmpty(temp.LC) && !temp.LC.Equals("— —")&&!temp.LC.Equals("*"))
                     {
                         sb.LC = temp.LC;
                     }
                     if (!string.IsNullOrEmpty(temp.XM1) && !temp.XM1.Equals("— —")&&!temp.XM1.Equals("*"))
                     {
                         sb.XM1 = temp.XM1;
                     }
                    sb.BES = temp.BES.ToProxyState();
                    lstSB_QYSDS_YJD_A_2015_FB2.Add(sb);
                }
                d.Add("IncomeTaxA_FB2", lstSB_QYSDS_YJD_A_2015_FB2);

                List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2015_FB3Entity> lstSB_QYSDS_YJD_A_2015_FB3 = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2015_FB3Entity>();

                // The FB3 grid repeats the FB1 mapping for HC, XM, BQJE and LJJE. Only "— —" is
                // filtered here, so a "*" in BQJE or LJJE reaches Convert.ToDecimal.
                foreach (QuarterlyReportA2015FB3Entity temp in rdgIncomeTaxA_FB3.DataSource)
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2015_FB3Entity sb = new Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDS_YJD_A_2015_FB3Entity();

                    sb.CZWDBH = CZWDBH;
                    sb.ZJ = temp.ZJ;
                    sb.HC = temp.HC;
                    // XM is trimmed as in FB1, so it must not be null on any row.
                    sb.XM = temp.XM.Trim();
                    sb.CZWDXH = Convert.ToInt16(temp.ID);
                    if (!string.IsNullOrEmpty(temp.BQJE) && !temp.BQJE.Equals("— —"))
                    {
                        sb.BQJE = Convert.ToDecimal(temp.BQJE);
                    }
                    if (!string.IsNullOrEmpty(temp.LJJE) && !temp.LJJE.Equals("— —"))
                    {
                        sb.LJJE = Convert.ToDecimal(temp.LJJE);
                    }

                    // This guard checks JMXZDM and sends JMXZ, falling back to JMXZDM when JMXZ is
                    // empty. A row whose JMXZDM is empty sends no relief code, even if JMXZ is filled.
                    if (!string.IsNullOrEmpty(temp.JMXZDM))
                    {
                        sb.JMXZDM = string.IsNullOrEmpty(temp.JMXZ) ? temp.JMXZDM : temp.JMXZ;
                    }

                    sb.BES = temp.BES.ToProxyState();
                    lstSB_QYSDS_YJD_A_2015_FB3.Add(sb);
                }
                d.Add("IncomeTaxA_FB3", lstSB_QYSDS_YJD_A_2015_FB3);

                List<Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX1Entity> lstSB_JMQYCGWGQYXXBGB_MX1Entity = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX1Entity>();

                // This grid fills the first JMQYCGWGQYXXBGB list. Every optional field here is
                // skipped when it is blank, "— —" or "*".
                foreach (JMQYCGWGQYXXBGB_MX1Entity temp in rdgJMQYCGWGQYXXBGB_MX1.DataSource)
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX1Entity sb = new Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX1Entity();

                    sb.CZWDBH = CZWDBH;
                    sb.ZJ = temp.ZJ;
                    // CGBL is converted with Convert.ToSingle, so it is held at single precision
                    // rather than as a decimal. For example, "51.5" becomes 51.5f.
                    if (!string.IsNullOrEmpty(temp.CGBL) && !temp.CGBL.Equals("— —")&&!temp.CGBL.Equals("*"))
                    {
                        sb.CGBL = Convert.ToSingle(temp.CGBL);
                    }
                    if (!string.IsNullOrEmpty(temp.CGGDMC) && !temp.CGGDMC.Equals("— —") && !temp.CGGDMC.Equals("*"))
                    {
                        sb.CGGDMC =temp.CGGDMC;
                    }
                    if (!string.IsNullOrEmpty(temp.CGGDMC_WW) && !temp.CGGDMC_WW.Equals("— —") && !temp.CGGDMC_WW.Equals("*"))
                    {
                        sb.CGGDMC_WW =temp.CGGDMC_WW;
                    }

                    // CGLXKey, not a display value, is sent as CGLX.
                    if (!string.IsNullOrEmpty(temp.CGLXKey) && !temp.CGLXKey.Equals("— —") && !temp.CGLXKey.Equals("*"))
                    {
                        sb.CGLX = temp.CGLXKey;
                    }
                    // CZWDXH is set only after the ID passes three nested checks: non-empty text,
                    // not "— —" and not "*". When any check fails, CZWDXH keeps its default.
                    if (!string.IsNullOrEmpty(temp.ID.ToString()))
                    {
                        if (!temp.ID.Equals("— —"))
                        {
                            if (!temp.ID.Equals("*"))
                            {
                                sb.CZWDXH =  Convert.ToInt16(temp.ID);
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(temp.JZDHCLD) && !temp.JZDHCLD.Equals("— —") && !temp.JZDHCLD.Equals("*"))
                    {
                        sb.JZDHCLD = temp.JZDHCLD;
                    }
                    // JZDHCLD_WW is sent only when it holds a real value of its own. Blank and
                    // placeholder entries stay unset.
                    if (!string.IsNullOrEmpty(temp.JZDHCLD_WW) && !temp.JZDHCLD_WW.Equals("— —") && !temp.JZDHCLD_WW.Equals("*"))
                    {
                        sb.JZDHCLD_WW = temp.JZDHCLD_WW;
                    }
                    // QSRQ is parsed with Convert.ToDateTime, which follows the current culture's
                    // date formats. A cell that is not a date throws FormatException and aborts
                    // the build.
                    if (!string.IsNullOrEmpty(temp.QSRQ) && !temp.QSRQ.Equals("— —") && !temp.QSRQ.Equals("*"))
                    {
                        sb.QSRQ =Convert.ToDateTime(temp.QSRQ);
                    }
                    sb.BES = temp.BES.ToProxyState();
                    lstSB_JMQYCGWGQYXXBGB_MX1Entity.Add(sb);
                }
                d.Add("JMQYCGWGQYXXBGB_MX1", lstSB_JMQYCGWGQYXXBGB_MX1Entity);


                List<Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX2Entity> lstSB_JMQYCGWGQYXXBGB_MX2Entity = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX2Entity>();

                // This grid fills the second JMQYCGWGQYXXBGB list. CZWDXH gets the same nested ID
                // checks as in the first list.
                foreach (JMQYCGWGQYXXBGB_MX2Entity temp in rdgJMQYCGWGQYXXBGB_MX2.DataSource)
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX2Entity sb = new Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX2Entity();

                    sb.CZWDBH = CZWDBH;
                    sb.ZJ = temp.ZJ;
                    if (!string.IsNullOrEmpty(temp.ID.ToString()))
                    {
                        if (!temp.ID.Equals("— —"))
                        {
                            if (!temp.ID.Equals("*"))
                            {
                                sb.CZWDXH = Convert.ToInt16(temp.ID);
                            }
                        }
                    }
                    // RZRQ_Q and RZRQ_Z are each parsed to DateTime on their own, under the
                    // three-way placeholder check.
                    if (!string.IsNullOrEmpty(temp.RZRQ_Q) && !temp.RZRQ_Q.Equals("— —")&&!temp.RZRQ_Q.Equals("*"))
                    {
                        sb.RZRQ_Q = Convert.ToDateTime(temp.RZRQ_Q);
                    }
                    if (!string.IsNullOrEmpty(temp.RZRQ_Z) && !temp.RZRQ_Z.Equals("— —") && !temp.RZRQ_Z.Equals("*"))
                    {
                        sb.RZRQ_Z = Convert.ToDateTime(temp.RZRQ_Z);
                    }
                    // ZJZLKey is sent as ZJZL, mirroring how CGLXKey feeds CGLX in the first list.
                    if (!string.IsNullOrEmpty(temp.ZJZLKey) && !temp.ZJZLKey.Equals("— —") && !temp.ZJZLKey.Equals("*"))
                    {
                        sb.ZJZL = temp.ZJZLKey;
                    }
                    // The text fields from SFSBH to ZW are copied as strings, each only when it is
                    // filled and not a placeholder.
                    if (!string.IsNullOrEmpty(temp.SFSBH) && !temp.SFSBH.Equals("— —") && !temp.SFSBH.Equals("*"))
                    {
                        sb.SFSBH = temp.SFSBH;
                    }
                    if (!string.IsNullOrEmpty(temp.ZGJMGRXM) && !temp.ZGJMGRXM.Equals("— —") && !temp.ZGJMGRXM.Equals("*"))
                    {
                        sb.ZGJMGRXM = temp.ZGJMGRXM;
                    }
                    if (!string.IsNullOrEmpty(temp.ZGJNCZD) && !temp.ZGJNCZD.Equals("— —") && !temp.ZGJNCZD.Equals("*"))
                    {
                        sb.ZGJNCZD = temp.ZGJNCZD;
                    }
                    if (!string.IsNullOrEmpty(temp.ZW) && !temp.ZW.Equals("— —") && !temp.ZW.Equals("*"))
                    {
                        sb.ZW = temp.ZW;
                    }
                    sb.BES = temp.BES.ToProxyState();
                    lstSB_JMQYCGWGQYXXBGB_MX2Entity.Add(sb);
                }
                d.Add("JMQYCGWGQYXXBGB_MX2", lstSB_JMQYCGWGQYXXBGB_MX2Entity);

                List<Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX3Entity> lstSB_JMQYCGWGQYXXBGB_MX3Entity = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX3Entity>();

                // This grid fills the third JMQYCGWGQYXXBGB list. The type comes from BSGGFLXKey,
                // and the date and share fields are converted under the three-way check.
                foreach (JMQYCGWGQYXXBGB_MX3Entity temp in rdgJMQYCGWGQYXXBGB_MX3.DataSource)
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX3Entity sb = new Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX3Entity();

                    sb.CZWDBH = CZWDBH;
                    sb.ZJ = temp.ZJ;
                    if (!string.IsNullOrEmpty(temp.BSGGFLXKey) && !temp.BSGGFLXKey.Equals("— —") && !temp.BSGGFLXKey.Equals("*"))
                    {
                        sb.BSGGFLX = temp.BSGGFLXKey;
                    }
                    if (!string.IsNullOrEmpty(temp.ID.ToString()))
                    {
                        if (!temp.ID.Equals("— —"))
                        {
                            if (!temp.ID.Equals("*"))
                            {
                                sb.CZWDXH =  Convert.ToInt16(temp.ID);
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(temp.JYRQ) && !temp.JYRQ.Equals("— —") && !temp.JYRQ.Equals("*"))
                    {
                        sb.JYRQ =Convert.ToDateTime(temp.JYRQ);
                    }
                    if (!string.IsNullOrEmpty(temp.SGFS) && !temp.SGFS.Equals("— —") && !temp.SGFS.Equals("*"))
                    {
                        sb.SGFS = temp.SGFS;
                    }
                    // The two share fields, SGHCGFE and SGQCGFE, use Convert.ToSingle like CGBL.
                    // For example, "30" becomes 30f.
                    if (!string.IsNullOrEmpty(temp.SGHCGFE) && !temp.SGHCGFE.Equals("— —")&&!temp.SGHCGFE.Equals("*"))
                    {
                        sb.SGHCGFE = Convert.ToSingle(temp.SGHCGFE);
                    }
                    if (!string.IsNullOrEmpty(temp.SGQCGFE) && !temp.SGQCGFE.Equals("— —")&&!temp.SGQCGFE.Equals("*"))
                    {
                        sb.SGQCGFE =Convert.ToSingle(temp.SGQCGFE);
                    }

                    sb.BES = temp.BES.ToProxyState();
                    lstSB_JMQYCGWGQYXXBGB_MX3Entity.Add(sb);
                }
                d.Add("JMQYCGWGQYXXBGB_MX3", lstSB_JMQYCGWGQYXXBGB_MX3Entity);

                List<Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX4Entity> lstSB_JMQYCGWGQYXXBGB_MX4Entity = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX4Entity>();

                // This grid fills the fourth JMQYCGWGQYXXBGB list, mirroring the third. BCZGFLXKey
                // supplies BCZGFLX, CZHCGFE and CZQCGFE are singles, and CZRQ is a date.
                foreach (JMQYCGWGQYXXBGB_MX4Entity temp in rdgJMQYCGWGQYXXBGB_MX4.DataSource)
                {
                    Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX4Entity sb = new Mibeto.KJPT.Client.Server.MibetoService.SB_JMQYCGWGQYXXBGB_MX4Entity();

                    sb.CZWDBH = CZWDBH;
                    sb.ZJ = temp.ZJ;
                    if (!string.IsNullOrEmpty(temp.BCZGFLXKey) && !temp.BCZGFLXKey.Equals("— —")&&!temp.BCZGFLXKey.Equals("*"))
                    {
                        sb.BCZGFLX = temp.BCZGFLXKey;
                    }
                    if (!string.IsNullOrEmpty(temp.CZFS) && !temp.CZFS.Equals("— —") && !temp.CZFS.Equals("*"))
                    {
                        sb.CZFS = temp.CZFS;
                    }
                    if (!string.IsNullOrEmpty(temp.CZHCGFE) && !temp.CZHCGFE.Equals("— —")&&!temp.CZHCGFE.Equals("*"))
                    {
                        sb.CZHCGFE = Convert.ToSingle(temp.CZHCGFE);
                    }
                    if (!string.IsNullOrEmpty(temp.CZQCGFE) && !temp.CZQCGFE.Equals("— —")&&!temp.CZQCGFE.Equals("*"))
                    {
                        sb.CZQCGFE =Convert.ToSingle(temp.CZQCGFE);
                    }
                    if (!string.IsNullOrEmpty(temp.CZRQ) && !temp.CZRQ.Equals("— —")&&!temp.CZRQ.Equals("*"))
                    {
                        sb.CZRQ = Convert.ToDateTime(temp.CZRQ);
                    }
                    // The ID checks run after the other fields here, but the result matches the
                    // other lists, since CZWDXH is independent of them.
                    if (!string.IsNullOrEmpty(temp.ID.ToString()))
                    {
                        if (!temp.ID.Equals("— —"))
                        {
                            if (!temp.ID.Equals("*"))
                            {
                                sb.CZWDXH = Convert.ToInt16(temp.ID);
                            }

                        }
                    }

                    sb.BES = temp.BES.ToProxyState();
                    lstSB_JMQYCGWGQYXXBGB_MX4Entity.Add(sb);
                }
                d.Add("JMQYCGWGQYXXBGB_MX4", lstSB_JMQYCGWGQYXXBGB_MX4Entity);
                // All ten keys are present by this point, and each holds one entity per row of its
                // grid, in DataSource order.
                return d;
            }
            catch (Exception est)
            {
                // Every failure from the loops above ends here and reaches the caller. The caller
                // gets an exception in place of a dictionary, never a partly filled one.
                throw est;
            }
        }
    }
}
