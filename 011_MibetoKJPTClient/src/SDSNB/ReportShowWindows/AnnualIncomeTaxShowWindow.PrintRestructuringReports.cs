/*
 * Builds print-preview entries for three enterprise restructuring tax report forms, each an RDLC
 * layout fed by typed DataTables from the dsAnnualIncomeTax dataset. The merger and
 * asset-acquisition methods read saved entities from restructuringWindow.SaveNBSDS. The third
 * method reads the current values of this window's own text boxes, check boxes and radio buttons.
 * Each method fills a one-row title table plus any detail tables, wraps every table in a
 * CellEntity tagged with a parameter name, and calls AddRdlcToMemoryStream with the layout path.
 * It then adds a PrintPreviewEntity under the report's title to the dictionary it was given and
 * returns that same dictionary.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.AnnualIncomeTax.Windows;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using Mibeto.KJPT.Client.Commons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.MultiLanguage;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// AnnualIncomeTaxShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AnnualIncomeTaxShowWindow : BaseWindow
    {
        /// <summary>
        ///  企业重组所得税特殊性税务处理报告表(企业合并)
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillMergerReport(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Collects the DataTables for this report; the order of the Add calls below sets the
            // order of CellEntities in the preview entry. Only restructuringWindow.SaveNBSDS is
            // read, so it must already hold the merger data. listReport changes only through the
            // single Add at the end of the try block, so a failure in any earlier step leaves it
            // untouched. A second call with the same dictionary throws from Dictionary.Add because
            // the title key already exists.
            List<CellEntity> listCellEntity = new List<CellEntity>();
            dsAnnualIncomeTax.NB_QYHBBGB_TITLEDataTable dtNB_QYHBBGB_TITLE = new dsAnnualIncomeTax.NB_QYHBBGB_TITLEDataTable();
            dsAnnualIncomeTax.NB_QYHBBGB_LIST1DataTable dtNB_QYHBBGB_LIST1 = new dsAnnualIncomeTax.NB_QYHBBGB_LIST1DataTable();
            dsAnnualIncomeTax.NB_QYHBBGB_LIST2DataTable dtNB_QYHBBGB_LIST2 = new dsAnnualIncomeTax.NB_QYHBBGB_LIST2DataTable();
            dsAnnualIncomeTax.NB_QYHBBGB_LIST3DataTable dtNB_QYHBBGB_LIST3 = new dsAnnualIncomeTax.NB_QYHBBGB_LIST3DataTable();

            try
            {
                // Only the first header entity is used and any further entries are ignored; an
                // empty list makes this indexer throw before any table is filled.
                SB_SDSNBA_CZ_QYHB_BTEntity entityBT = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT[0];
                DataRow drTITLE = dtNB_QYHBBGB_TITLE.NewRow();
                drTITLE["HBQYMC"] = entityBT.HBQYMC;
                drTITLE["HBQYNSSBH"] = entityBT.HBQYSH;
                drTITLE["HBQYSSZGSWJG"] = entityBT.HBQYSWJG;
                drTITLE["HBJYZFZE"] = entityBT.HBJYZFZE;
                drTITLE["GQZFEGYJZ"] = entityBT.GQZFE_GY;
             
                // SFHB is mapped to a pair of tick-box cells: 0 ticks the 否 box and leaves 是
                // empty, and any other value ticks 是 instead. Both cells are always written, so
                // the printed form shows exactly one ticked box.
                if (entityBT.SFHB == 0)
                {
                    drTITLE["ISTYKZNO"] = "☑否";
                    drTITLE["ISTYKZYES"] = "□是";
                }
                else
                {
                    drTITLE["ISTYKZNO"] = "□否";
                    drTITLE["ISTYKZYES"] = "☑是";
                }
                drTITLE["BHBQYSQKSE"] = entityBT.MBDKSE;
                drTITLE["BHBQYZCYJSJC"] = entityBT.BHBZCYJSJC;
                drTITLE["BHBQYFZYJSJC"] = entityBT.BHBFZYJSJC;
                drTITLE["WQRZCSS"] = entityBT.WQRDZCSS;
                // The period text is plain concatenation: KSNX 1 and JSNX 5 give "1年 至 5年", and
                // whatever the two values hold is inserted as is.
                drTITLE["BHBQYYHSYQX"] = entityBT.KSNX + "年 至 " + entityBT.JSNX + "年";
                drTITLE["GQZFEBL"] = entityBT.ZFZEBL;
                drTITLE["GQZFEYJSJC"] = entityBT.GQZFE_JS;
                drTITLE["FGQZFEYJSJC"] = entityBT.FGQZFE_JS;
                drTITLE["FGQZFDTZCZRSD"] = entityBT.ZRSDHSS;
                drTITLE["BHBQYJZCGYJZ"] = entityBT.JZCGYJZ;
                drTITLE["BHBQYKSXE"] = entityBT.KSDXE;
                drTITLE["HBQYJSBHBJSJC"] = entityBT.HBZCYJSJC;
                drTITLE["HBQYJSBHBFZJSJC"] = entityBT.HBFZJSJC;
                drTITLE["FQQRSR"] = entityBT.FQQRDSR;
                drTITLE["GZLL"] = entityBT.GZLL;
                drTITLE["FGQZFEGYJZ"] = entityBT.FGQZFE_GY;
                // The title table gets exactly one row, added before any detail table is built.
                dtNB_QYHBBGB_TITLE.Rows.Add(drTITLE);




                List<SB_SDSNBA_CZ_QYHB_QYXXEntity> listEntityQYXX= restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX.ToList();
                // With no entities, one row of empty strings is added, so LIST1 carries a single
                // blank row; otherwise the loop below adds one row per entity in list order.
                if (listEntityQYXX == null || listEntityQYXX.Count == 0)
                {
                    DataRow drList1 = dtNB_QYHBBGB_LIST1.NewRow();
                    drList1["BHBQYMC"] = "";
                    drList1["BHBQYNSSBH"] = "";
                    drList1["BHBQYSSZGSWJG"] = "";
                    dtNB_QYHBBGB_LIST1.Rows.Add(drList1);
                }
                for (int i = 0; i < listEntityQYXX.Count; i++)
                {
                    DataRow drLIST1 = dtNB_QYHBBGB_LIST1.NewRow();
                    drLIST1["BHBQYMC"] = listEntityQYXX[i].BHBQYMC;
                    drLIST1["BHBQYNSSBH"] = listEntityQYXX[i].BHBNSRSBH;
                    drLIST1["BHBQYSSZGSWJG"] = listEntityQYXX[i].BHBSWJG;
                    dtNB_QYHBBGB_LIST1.Rows.Add(drLIST1);
                }
               

                List<SB_SDSNBA_CZ_QYHB_GDXXEntity> listEntityGDXX = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX.ToList();
                // Same rule as LIST1: a blank placeholder row when there are no shareholder
                // entities, else one row per entity.
                if (listEntityGDXX == null || listEntityGDXX.Count == 0)
                {
                    DataRow drList2 = dtNB_QYHBBGB_LIST2.NewRow();
                    drList2["BHBQYGDMC"] = "";
                    drList2["NSSBH"] = "";
                    drList2["CGBL"] = "";
                    drList2["BHBQYGDSWJG"] = "";
                    dtNB_QYHBBGB_LIST2.Rows.Add(drList2);
                }
                for (int i = 0; i < listEntityGDXX.Count; i++)
                {
                    DataRow drLIST2 = dtNB_QYHBBGB_LIST2.NewRow();
                    drLIST2["BHBQYGDMC"] = listEntityGDXX[i].BHBQYGDMC;
                    drLIST2["NSSBH"] = listEntityGDXX[i].NSRSBH;
                    // CGBL is turned into text with a percent sign appended, so 35 is written as
                    // "35%"; the column receives a string rather than a number.
                    drLIST2["CGBL"] = listEntityGDXX[i].CGBL+"%";
                    drLIST2["BHBQYGDSWJG"] = listEntityGDXX[i].BHBSWJG;
                    dtNB_QYHBBGB_LIST2.Rows.Add(drLIST2);
                }
                

                List<SB_SDSNBA_CZ_QYHB_GQZCEntity> listEntityGQZC = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC.ToList();
                // The third detail table follows the same placeholder rule; here GYJZ and JSJC are
                // copied without any formatting.
                if (listEntityGQZC == null || listEntityGQZC.Count == 0)
                {
                    DataRow drList3 = dtNB_QYHBBGB_LIST3.NewRow();
                    drList3["GDMC"] = "";
                    drList3["XMMC"] = "";
                    drList3["GYJZ"] = "";
                    drList3["JSJC"] = "";
                    dtNB_QYHBBGB_LIST3.Rows.Add(drList3);
                }
                for (int i = 0; i < listEntityGQZC.Count; i++)
                {
                    DataRow drList3 = dtNB_QYHBBGB_LIST3.NewRow();
                    drList3["GDMC"] = listEntityGQZC[i].GDMC;
                    drList3["XMMC"] = listEntityGQZC[i].XMMC;
                    drList3["GYJZ"] = listEntityGQZC[i].GYJZ;
                    drList3["JSJC"] = listEntityGQZC[i].JSJC;
                    dtNB_QYHBBGB_LIST3.Rows.Add(drList3);
                }


                // Each table is tagged with a ParameterName equal to its dataset table name.
                listCellEntity.Add(new CellEntity() { CellValue = dtNB_QYHBBGB_TITLE, CellDataType = DataType.DATATABLE, ParameterName = "NB_QYHBBGB_TITLE" });
                listCellEntity.Add(new CellEntity() { CellValue = dtNB_QYHBBGB_LIST1, CellDataType = DataType.DATATABLE, ParameterName = "NB_QYHBBGB_LIST1" });
                listCellEntity.Add(new CellEntity() { CellValue = dtNB_QYHBBGB_LIST2, CellDataType = DataType.DATATABLE, ParameterName = "NB_QYHBBGB_LIST2" });
                listCellEntity.Add(new CellEntity() { CellValue = dtNB_QYHBBGB_LIST3, CellDataType = DataType.DATATABLE, ParameterName = "NB_QYHBBGB_LIST3" });
               

                // The layout path is built from the application's base directory, so the .rdlc
                // file has to exist under PrintWindow\SDSNBRdlc\AnnualIncomeTax beside the
                // executable. AddRdlcToMemoryStream receives the path before the entry is added,
                // and the same path is stored in ReportPath.
                string strReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Nb_qyhbbgb.rdlc"; 
                AddRdlcToMemoryStream(strReportPath);
                // The dictionary key and ReportName are the same title string; it differs from the
                // keys used by the other two methods, so all three entries can share one
                // dictionary.
                listReport.Add("企业重组所得税特殊性税务处理报告表(企业合并)", new PrintPreviewEntity() { ReportPath = strReportPath, CellEntities = listCellEntity, ReportName = "企业重组所得税特殊性税务处理报告表(企业合并)" });
            }
            catch (Exception ex)
            {

                // Any exception from the steps above propagates to the caller, and no value is
                // returned.
                throw ex;
            }

            // Returns the same dictionary instance that was passed in, now holding one more entry.
            return listReport;
        }

        /// <summary>
        /// 企业重组所得税特殊性税务处理报告表(资产收购)
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillAssetAcquisitionReport(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Same flow as the merger report, but with two detail tables built from paired lists
            // and no blank placeholder rows, so empty sources leave a detail table with zero rows.
            List<CellEntity> listCellEntity = new List<CellEntity>();
            dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_TITLEDataTable dtNB_QYCDDBGB_TITLE = new dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_TITLEDataTable();
            dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZRDataTable dtNB_QYCDDBGB_LIST_ZR = new dsAnnualIncomeTax.NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZRDataTable();
            // This detail table is a TaxProjectListDataTable, yet it is registered below under the
            // parameter name NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR; it must have every column written
            // below, or the DataRow indexer throws.
            dsAnnualIncomeTax.TaxProjectListDataTable dtNB_QYCDDBGB_LIST_SR = new dsAnnualIncomeTax.TaxProjectListDataTable();

            try
            {
                // Only the first header entity is read; an empty list makes this indexer throw
                // before any table is filled.
                SB_SDSNBA_CZ_ZCSG_BTEntity entityBT = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT[0];
                DataRow drTITLE = dtNB_QYCDDBGB_TITLE.NewRow();
                drTITLE["ZCZFMC"] = entityBT.ZCZRFMC;
                drTITLE["ZCZRFNSSBH"] = entityBT.ZCZRFSH;
                drTITLE["ZCZRFGYJZ"] = entityBT.ZCZRFQBJZ;
                drTITLE["ZCSRFMC"] = entityBT.ZCSRFMC;
                drTITLE["ZCSRFNSSBH"] = entityBT.ZCSRFSH;
                drTITLE["ZCSGJYZFZE"] = entityBT.ZCSGZFZE;
                drTITLE["ZCZRFSZRZCGYJZ"] = entityBT.ZCZRFGYJZ;
                drTITLE["ZCSRFSSSWJG"] = entityBT.ZCSRFSWJG;
                drTITLE["GQZFE"] = entityBT.GQZFE;
                drTITLE["ZCZRFSSZGSWJG"] = entityBT.ZCZRFSWJG;
                // A ratio is written only when it is greater than zero: ZCZB 0 leaves the cell
                // empty, while 75 becomes the text "75". ZFZB on the next line follows the same
                // rule.
                drTITLE["SZRZCBL"] = entityBT.ZCZB > 0 ? entityBT.ZCZB + "" : "";
                drTITLE["GQZFJEBL"] = entityBT.ZFZB > 0 ? entityBT.ZFZB + "" : "";
                drTITLE["FGQZFE"] = entityBT.FGQZFE;
                // Unlike the merger form, both boxes share one cell: 0 produces "□是  ☑否" and any
                // other value "☑是  □否".
                if (entityBT.SFCZZCSG == 0)
                {
                    drTITLE["SFCZZCSG"] = "□是  ☑否"; 
                }
                else {
                     drTITLE["SFCZZCSG"] = "☑是  □否";
                }
               
                drTITLE["YHYZXNX"] = entityBT.YHYZXNX;
                drTITLE["YHSYNX"] = entityBT.YHSYNX;
                dtNB_QYCDDBGB_TITLE.Rows.Add(drTITLE);
                



                List<SB_SDSNBA_CZ_ZCSG_ZREntity> listEntitysB_SDSNBA_CZ_ZCSG_ZR = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR.ToList();
                List<SB_SDSNBA_CZ_ZCSG_XMEntity> listEntitysB_SDSNBA_CZ_ZCSG_XM = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM.ToList();
                if (listEntitysB_SDSNBA_CZ_ZCSG_ZR != null || listEntitysB_SDSNBA_CZ_ZCSG_XM != null)
                {
                    int intCount1=listEntitysB_SDSNBA_CZ_ZCSG_ZR!=null?listEntitysB_SDSNBA_CZ_ZCSG_ZR.Count:0;
                    int intCount2=listEntitysB_SDSNBA_CZ_ZCSG_XM!=null?listEntitysB_SDSNBA_CZ_ZCSG_XM.Count:0;
                    
                    // ZR and XM items are printed side by side in one table. The row count is the
                    // larger of the two list counts, and each row fills the ZR columns and the
                    // SJ-prefixed XM columns only while that list still has an item at index i.
                    // With 3 ZR and 5 XM entities, 5 rows are added, and the last two carry only
                    // SJXMMC, SJGYJZ and SJJSJC.
                    int intCount = intCount1 > intCount2 ? intCount1 : intCount2;
                    for (int i = 0; i < intCount; i++)
                    {
                        DataRow drTITLE_ZR = dtNB_QYCDDBGB_LIST_ZR.NewRow();
                        // The index check keeps the shorter list from being read past its end; the
                        // columns it would fill keep their new-row values.
                        if (listEntitysB_SDSNBA_CZ_ZCSG_ZR != null&&i < listEntitysB_SDSNBA_CZ_ZCSG_ZR.Count)
                        {
                            drTITLE_ZR["XMMC"] = listEntitysB_SDSNBA_CZ_ZCSG_ZR[i].XMMC;
                            drTITLE_ZR["GYJZ"] = listEntitysB_SDSNBA_CZ_ZCSG_ZR[i].GYJZ;
                            drTITLE_ZR["ZMJZ"] = listEntitysB_SDSNBA_CZ_ZCSG_ZR[i].ZMJZ;
                            drTITLE_ZR["YJSJC"] = listEntitysB_SDSNBA_CZ_ZCSG_ZR[i].YJSJC;
                            drTITLE_ZR["SDSS"] = listEntitysB_SDSNBA_CZ_ZCSG_ZR[i].ZRSDHSS;
                        }
                        if (listEntitysB_SDSNBA_CZ_ZCSG_XM != null&&i < listEntitysB_SDSNBA_CZ_ZCSG_XM.Count)
                        {
                            drTITLE_ZR["SJXMMC"] = listEntitysB_SDSNBA_CZ_ZCSG_XM[i].XMMC;
                            drTITLE_ZR["SJGYJZ"] = listEntitysB_SDSNBA_CZ_ZCSG_XM[i].GYJZ;
                            drTITLE_ZR["SJJSJC"] = listEntitysB_SDSNBA_CZ_ZCSG_XM[i].JSJC;
                        }
                        dtNB_QYCDDBGB_LIST_ZR.Rows.Add(drTITLE_ZR);
                    }
                }
                   
                

                List<SB_SDSNBA_CZ_ZCSG_SREntity> listEntitywB_SDSNBA_CZ_ZCSG_SR = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR.ToList();
                List<SB_SDSNBA_CZ_ZCSG_MXEntity> listEntitysB_SDSNBA_CZ_ZCSG_MX = restructuringWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX.ToList();
                if (listEntitywB_SDSNBA_CZ_ZCSG_SR != null || listEntitysB_SDSNBA_CZ_ZCSG_MX != null)
                {
                    int intCount1 = listEntitywB_SDSNBA_CZ_ZCSG_SR != null ? listEntitywB_SDSNBA_CZ_ZCSG_SR.Count : 0;
                    int intCount2 = listEntitysB_SDSNBA_CZ_ZCSG_MX != null ? listEntitysB_SDSNBA_CZ_ZCSG_MX.Count : 0;

                    // Same side-by-side pairing for SR and MX into the second detail table; with 0
                    // SR and 2 MX entities, 2 rows are added holding only the SJ-prefixed values.
                    int intCount = intCount1 > intCount2 ? intCount1 : intCount2;
                    for (int i = 0; i < intCount; i++)
                    {
                        DataRow drTITLE_SR = dtNB_QYCDDBGB_LIST_SR.NewRow();
                        if (listEntitywB_SDSNBA_CZ_ZCSG_SR != null && i < listEntitywB_SDSNBA_CZ_ZCSG_SR.Count)
                        {
                            drTITLE_SR["XMMC"] = listEntitywB_SDSNBA_CZ_ZCSG_SR[i].XMMC;
                            drTITLE_SR["GYJZ"] = listEntitywB_SDSNBA_CZ_ZCSG_SR[i].GYJZ;
                            drTITLE_SR["ZMJZ"] = listEntitywB_SDSNBA_CZ_ZCSG_SR[i].ZMJZ;
                            // SR's YJSJZ feeds the YJSJC column here, and MX's JSJZ feeds SJJSJC
                            // below.
                            drTITLE_SR["YJSJC"] = listEntitywB_SDSNBA_CZ_ZCSG_SR[i].YJSJZ;
                            drTITLE_SR["SDSS"] = listEntitywB_SDSNBA_CZ_ZCSG_SR[i].ZRSDHSS;
                        }
                        if (listEntitysB_SDSNBA_CZ_ZCSG_MX != null && i < listEntitysB_SDSNBA_CZ_ZCSG_MX.Count)
                        {
                            drTITLE_SR["SJXMMC"] = listEntitysB_SDSNBA_CZ_ZCSG_MX[i].XMMC;
                            drTITLE_SR["SJGYJZ"] = listEntitysB_SDSNBA_CZ_ZCSG_MX[i].GYJZ;
                            drTITLE_SR["SJJSJC"] = listEntitysB_SDSNBA_CZ_ZCSG_MX[i].JSJZ;
                        }
                        dtNB_QYCDDBGB_LIST_SR.Rows.Add(drTITLE_SR);
                    }
                }
                
            

                // Three tables are handed over, in title, ZR, SR order.
                listCellEntity.Add(new CellEntity() { CellValue = dtNB_QYCDDBGB_TITLE, CellDataType = DataType.DATATABLE, ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_TITLE" });
                listCellEntity.Add(new CellEntity() { CellValue = dtNB_QYCDDBGB_LIST_ZR, CellDataType = DataType.DATATABLE, ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZR" });
                listCellEntity.Add(new CellEntity() { CellValue = dtNB_QYCDDBGB_LIST_SR, CellDataType = DataType.DATATABLE, ParameterName = "NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR" });
            

                // Same base-directory rule as the merger layout; the file registered here is
                // Nb_qyczsdsclzcsg.rdlc.
                string strReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Nb_qyczsdsclzcsg.rdlc"; 
                AddRdlcToMemoryStream(strReportPath);
                listReport.Add("企业重组所得税特殊性税务处理报告表(资产收购)", new PrintPreviewEntity() { ReportPath = strReportPath, CellEntities = listCellEntity, ReportName = "企业重组所得税特殊性税务处理报告表(资产收购)" });
            }
            catch (Exception ex)
            {

                // Any exception from the steps above propagates to the caller; listReport is only
                // changed by the final Add, so it stays unchanged on failure.
                throw ex;
            }

            // Returns the same dictionary instance that was passed in.
            return listReport;
        }

        /// <summary>
        /// Builds the general special-treatment report entirely from this window's input controls
        /// rather than from SaveNBSDS, so it reflects whatever is on screen at call time. It has to
        /// run on the window's UI thread, because WPF controls reject access from other threads.
        /// Only one title table with one row is produced.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillTaxDisposalReport(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            List<CellEntity> listCellEntity = new List<CellEntity>();
            dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGB_TITLEDataTable dtNB_QYCZSDSTSXSWCLBGB_TITLE = new dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGB_TITLEDataTable();
            // Two glyph pairs are used: ☑ and □ mark the restructuring-type check boxes, while ●
            // and ○ mark the party roles and the five conditions.
            string strSelected = "☑", strNoSelected = "□",strSelectedHollowpoint="●",strNoSelectedHollowpoint="○";
            try
            {

                DataRow drTITLE = dtNB_QYCZSDSTSXSWCLBGB_TITLE.NewRow();
                drTITLE["NSRMC"] = txtNSRMC.Text;
                drTITLE["NSRSBH"] = txtNSRSBH.Text;
                drTITLE["DWDZ"] = txtDWDZ.Text;
                drTITLE["CWFZR"] = txtCWFZR.Text;
                drTITLE["ZGSWJG"] = txtZGSWJG.Text;
                drTITLE["LXDH"] = txtLXDH.Text;
                // txtCZR.Text is parsed by Convert.ToDateTime under the current culture; empty or
                // unparsable text throws FormatException, which ends the method before any entry
                // is added. The parsed value is reformatted as yyyy年MM月dd日, and the start and
                // completion years are inserted exactly as typed, each followed by 年.
                drTITLE["CZ"] = "重组日：" + Convert.ToDateTime(txtCZR.Text).ToString("yyyy年MM月dd日") 
                    + "     重组业务开始年度："+ txtCZ_KSND.Text + "年     重组业务完成年度：" + txtCZ_WCND.Text+"年";
                
                // IsChecked is a nullable bool, so comparing with true treats an indeterminate
                // null state the same as unchecked. Every control below follows this rule, and
                // each column is always written with either the selected or the unselected glyph
                // plus its label.
                if (cbFLXSGB.IsChecked==true)
                    drTITLE["ISFLXSGB"] = strSelected + "法律形式改变";
                else
                    drTITLE["ISFLXSGB"] = strNoSelected + "法律形式改变";
                if (cbZWCZ.IsChecked==true)
                    drTITLE["ISZFCZ"] = strSelected + "债务重组";
                else
                    drTITLE["ISZFCZ"] =  strNoSelected + "债务重组";
                if (CB_GQSG.IsChecked == true)
                    drTITLE["ISGQSG"] = strSelected + "股权收购";
                else
                    drTITLE["ISGQSG"] = strNoSelected + "股权收购";

                if (CB_ZCSG.IsChecked == true)
                    drTITLE["ISZCSG"] = strSelected + "资产收购";
                else
                    drTITLE["ISZCSG"] = strNoSelected + "资产收购";
                if (CB_HB.IsChecked == true)
                    drTITLE["ISHB"] = strSelected + "合并";
                else
                    drTITLE["ISHB"] = strNoSelected + "合并";
                if (CB_FL.IsChecked == true)
                    drTITLE["ISFL"] = strSelected + "分立";
                else
                    drTITLE["ISFL"] = strNoSelected + "分立";
               
        


                // Each role control is read on its own, so the printed markers mirror every
                // control's state independently of the others.
                if (rb_ZWR.IsChecked==true)
                    drTITLE["ISZWR"] = strSelectedHollowpoint + "债务人";
                else
                    drTITLE["ISZWR"] =  strNoSelectedHollowpoint + "债务人";

                if (rb_ZQR.IsChecked==true)
                    drTITLE["ISZQR"] = strSelectedHollowpoint + "债权人";
                else
                    drTITLE["ISZQR"] = strNoSelectedHollowpoint + "债权人";

                if (rb_SGF.IsChecked == true)
                    drTITLE["ISSGF"] = strSelectedHollowpoint + "收购方";
                else
                    drTITLE["ISSGF"] = strNoSelectedHollowpoint + "收购方";

                if (rb_ZRF.IsChecked == true)
                    drTITLE["ISZRF"] = strSelectedHollowpoint + "转让方";
                else
                    drTITLE["ISZRF"] = strNoSelectedHollowpoint + "转让方";

                if (rb_BSGQY.IsChecked == true)
                    drTITLE["ISBSGQY"] = strSelectedHollowpoint + "被收购企业";
                else
                    drTITLE["ISBSGQY"] = strNoSelectedHollowpoint + "被收购企业";

                // RB_ZCSG_SGF and RB_ZCSG_ZRF write ISSGF2 and ISZRF2, which are separate columns
                // from ISSGF and ISZRF above even though the labels repeat.
                if (RB_ZCSG_SGF.IsChecked == true)
                    drTITLE["ISSGF2"] = strSelectedHollowpoint + "收购方";
                else
                    drTITLE["ISSGF2"] = strNoSelectedHollowpoint + "收购方";

                if (RB_ZCSG_ZRF.IsChecked == true)
                    drTITLE["ISZRF2"] = strSelectedHollowpoint + "转让方";
                else
                    drTITLE["ISZRF2"] = strNoSelectedHollowpoint + "转让方";

                if (RB_HBQY.IsChecked == true)
                    drTITLE["ISHBQY"] = strSelectedHollowpoint + "合并企业";
                else
                    drTITLE["ISHBQY"] = strNoSelectedHollowpoint + "合并企业";

                if (RB_BHBQY.IsChecked == true)
                    drTITLE["ISBHBQY"] = strSelectedHollowpoint + "被合并企业";
                else
                    drTITLE["ISBHBQY"] = strNoSelectedHollowpoint + "被合并企业";

                if (RB_BHBGD.IsChecked == true)
                    drTITLE["ISBHBQYGD"] = strSelectedHollowpoint + "被合并企业股东";
                else
                    drTITLE["ISBHBQYGD"] = strNoSelectedHollowpoint + "被合并企业股东";

                if (RB_FLQY.IsChecked == true)
                    drTITLE["ISFLQY"] = strSelectedHollowpoint + "分立企业";
                else
                    drTITLE["ISFLQY"] = strNoSelectedHollowpoint + "分立企业";

                if (RB_FL_BHBQY.IsChecked == true)
                    drTITLE["ISBFLQY"] = strSelectedHollowpoint + "被分立企业";
                else
                    drTITLE["ISBFLQY"] = strNoSelectedHollowpoint + "被分立企业";

                if (RB_BFLQYGD.IsChecked == true)
                    drTITLE["ISBFLQYGD"] = strSelectedHollowpoint + "被分立企业股东";
                else
                    drTITLE["ISBFLQYGD"] = strNoSelectedHollowpoint + "被分立企业股东";

                // Conditions one, three and five print only the glyph, with no label text.
                if (CK_TSXSWCLTJ_1.IsChecked == true)
                    drTITLE["TJYI"] = strSelectedHollowpoint ;
                else
                    drTITLE["TJYI"] = strNoSelectedHollowpoint;

                // Conditions two and four always include the ratio from their text box, whether
                // ticked or not: TXT_TSXSWCLTJ_1 holding 50 gives "●比例50%" when checked and
                // "○比例50%" when not, and an empty box gives "比例%" after the glyph.
                if (CK_TSXSWCLTJ_2.IsChecked == true)
                    drTITLE["TJER"] =  strSelectedHollowpoint + "比例" + TXT_TSXSWCLTJ_1.Text + "%";
                else
                    drTITLE["TJER"] = strNoSelectedHollowpoint + "比例" + TXT_TSXSWCLTJ_1.Text + "%";

                if (CK_TSXSWCLTJ_3.IsChecked == true)
                    drTITLE["TJSAN"] = strSelectedHollowpoint;
                else
                    drTITLE["TJSAN"] = strNoSelectedHollowpoint;

                if (CK_TSXSWCLTJ_4.IsChecked == true)
                    drTITLE["TJSI"] = strSelectedHollowpoint + "比例" + TXT_TSXSWCLTJ_2.Text + "%";
                else
                    drTITLE["TJSI"] =  strNoSelectedHollowpoint + "比例" + TXT_TSXSWCLTJ_2.Text + "%";

                if (CK_TSXSWCLTJ_5.IsChecked == true)
                    drTITLE["TJWU"] = strSelectedHollowpoint;
                else
                    drTITLE["TJWU"] = strNoSelectedHollowpoint;

                // The row is added only after every column has been set, and this table is the
                // only CellEntity for this report.
                dtNB_QYCZSDSTSXSWCLBGB_TITLE.Rows.Add(drTITLE);
                listCellEntity.Add(new CellEntity() { CellValue = dtNB_QYCZSDSTSXSWCLBGB_TITLE, CellDataType = DataType.DATATABLE, ParameterName = "NB_QYCZSDSTSXSWCLBGB_TITLE" });

                // The layout path follows the same base-directory rule; the file registered here
                // is Nb_tsxclbgb.rdlc.
                string strReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Nb_tsxclbgb.rdlc"; 


                AddRdlcToMemoryStream(strReportPath);
                // This key has no suffix in brackets, so it differs from the merger and
                // asset-acquisition keys.
                listReport.Add("企业重组所得税特殊性税务处理报告表", new PrintPreviewEntity() { ReportPath = strReportPath, CellEntities = listCellEntity, ReportName = "企业重组所得税特殊性税务处理报告表" });

            }
            catch (Exception ex)
            {

                // Any exception, including the date parse failure, propagates to the caller with
                // listReport unchanged.
                throw ex;
            }

            // Returns the same dictionary instance that was passed in.
            return listReport;
        }
    }

}
