/*
 * Writes the detail rows of one enterprise restructuring item while an annual income tax report is
 * being saved. QYCZInsertData picks a restructuring kind from DS and creates one BLL object per
 * entity type of that kind, all built from the same baseDALEntity. For each entity type it narrows
 * the matching list on SaveAITReport to rows whose F_CLBG_ZJ equals ZWCZZJ, then passes each row
 * to that type's Insert method. Entity types are written one after another in a fixed order for
 * each kind, and rows within a type in list order. Nothing is returned, and any failure reaches
 * the caller as an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.BLL
{
    public partial class SaveReportBLL:BaseBusiness
    {

        #region 企业除资操作明细

        /// <summary>
        /// DS chooses which group of lists is written and ZWCZZJ chooses which rows; rows whose
        /// F_CLBG_ZJ differs are skipped, so a report holding several restructuring items needs one
        /// call per item key. For example, if a list holds rows keyed "A1", "A1" and "B2" and
        /// ZWCZZJ is "A1", two Insert calls are made for that list and the "B2" row waits for a
        /// call with its own key.
        /// </summary>
        private void QYCZInsertData(SaveAnnualIncomeTaxReportEntity SaveAITReport, SaveReportBLL.DSFLX DS, string ZWCZZJ, BaseDalEntity baseDALEntity)
        {
            // Everything below runs inside one try block, so an exception from any filter or
            // Insert call stops every step after it in this call.
            try
            {
                // Only the six listed DS values have cases; any other value matches none of them,
                // and the method returns without writing anything.
                switch (DS)
                {
                    case SaveReportBLL.DSFLX.FLGBXS:        //封面

                        // The cover kind has no detail lists handled here, so choosing it inserts
                        // nothing.
                        break;
                    case SaveReportBLL.DSFLX.GQSG:          //股权受让

                        //调用股权受让变动主表数据操作
                        SB_SDSNBA_CZ_GQSG_BTBLL SB_SDSNBA_CZ_GQSG_BTbll = new SB_SDSNBA_CZ_GQSG_BTBLL(baseDALEntity);
                        // The BLL objects are created in a different order from the one in which
                        // their Insert methods are called below. Only the call order decides which
                        // rows are written first. All of them receive the same baseDALEntity
                        // instance that the caller passed in.
                        SB_SDSNBA_CZ_GQSG_XMMXBLL SB_SDSNBA_CZ_GQSG_XMMXbll = new SB_SDSNBA_CZ_GQSG_XMMXBLL(baseDALEntity);
                        SB_SDSNBA_CZ_GQSG_ZRBLL SB_SDSNBA_CZ_GQSG_ZRbll = new SB_SDSNBA_CZ_GQSG_ZRBLL(baseDALEntity);
                        SB_SDSNBA_CZ_GQSG_GQZCBLL SB_SDSNBA_CZ_GQSG_GQZCbll = new SB_SDSNBA_CZ_GQSG_GQZCBLL(baseDALEntity);
                        SB_SDSNBA_CZ_GQSG_GQSGBLL SB_SDSNBA_CZ_GQSG_GQSGbll = new SB_SDSNBA_CZ_GQSG_GQSGBLL(baseDALEntity);

                        //股权受让表1
                        List<SB_SDSNBA_CZ_GQSG_GQSGEntity> SB_SDSNBA_CZ_GQSG_GQSGEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_GQSG_GQSG.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        // Where throws ArgumentNullException if listSB_SDSNBA_CZ_GQSG_GQSG itself
                        // is null. ToList returns a list even when no row matches, so an empty
                        // match just skips the loop below.
                        if (SB_SDSNBA_CZ_GQSG_GQSGEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_gqsg_gqsgEntity in SB_SDSNBA_CZ_GQSG_GQSGEntityLIST)
                            {
                                // Rows are passed one at a time and no result is checked here, so
                                // the first failing row ends the method through the rethrow. Rows
                                // passed before it stay as the Insert calls left them.
                                SB_SDSNBA_CZ_GQSG_GQSGbll.InsertSB_SDSNBA_CZ_GQSG_GQSG(sb_sdsnba_cz_gqsg_gqsgEntity);
                            }
                        }
                        //股权受让表2
                        List<SB_SDSNBA_CZ_GQSG_GQZCEntity> SB_SDSNBA_CZ_GQSG_GQZCEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_GQSG_GQZC.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        // This is the second share acquisition list. It is filtered with the same
                        // key as the first, so only rows of the same restructuring item are
                        // written.
                        if (SB_SDSNBA_CZ_GQSG_GQZCEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_gqsg_gqzcEntity in SB_SDSNBA_CZ_GQSG_GQZCEntityLIST)
                            {
                                SB_SDSNBA_CZ_GQSG_GQZCbll.InsertSB_SDSNBA_CZ_GQSG_GQZC(sb_sdsnba_cz_gqsg_gqzcEntity);
                            }
                        }

                        //股权受让表3
                        List<SB_SDSNBA_CZ_GQSG_XMMXEntity> SB_SDSNBA_CZ_GQSG_XMMXEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_GQSG_XMMX.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        // The XMMX rows come third, after GQSG and GQZC, whatever order the BLL
                        // objects were created in.
                        if (SB_SDSNBA_CZ_GQSG_XMMXEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_gqsg_xmmxEntity in SB_SDSNBA_CZ_GQSG_XMMXEntityLIST)
                            {
                                SB_SDSNBA_CZ_GQSG_XMMXbll.InsertSB_SDSNBA_CZ_GQSG_XMMX(sb_sdsnba_cz_gqsg_xmmxEntity);
                            }
                        }
                        //股权受让表4
                        List<SB_SDSNBA_CZ_GQSG_ZREntity> SB_SDSNBA_CZ_GQSG_ZREntityLIST = SaveAITReport.listSSB_SDSNBA_CZ_GQSG_ZR.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        // The source list is read from listSSB_SDSNBA_CZ_GQSG_ZR, a property whose
                        // name differs in pattern from its siblings. Renaming either side needs
                        // the entity class changed to match.
                        if (SB_SDSNBA_CZ_GQSG_ZREntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_gqsg_zrEntity in SB_SDSNBA_CZ_GQSG_ZREntityLIST)
                            {
                                SB_SDSNBA_CZ_GQSG_ZRbll.InsertSB_SDSNBA_CZ_GQSG_ZR(sb_sdsnba_cz_gqsg_zrEntity);
                            }
                        }

                        //股权受让表5
                        List<SB_SDSNBA_CZ_GQSG_BTEntity> SB_SDSNBA_CZ_GQSG_BTEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_GQSG_BT.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        // For this kind the BT rows are written last, after the four detail lists.
                        if (SB_SDSNBA_CZ_GQSG_BTEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_gqsg_btEntity in SB_SDSNBA_CZ_GQSG_BTEntityLIST)
                            {
                                SB_SDSNBA_CZ_GQSG_BTbll.InsertSB_SDSNBA_CZ_GQSG_BT(sb_sdsnba_cz_gqsg_btEntity);
                            }
                        }
                        SB_SDSNBA_CZ_GQSG_BTEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_GQSG_BT.Where(t => t.F_CLBG_ZJ == "").ToList();
                        break;
                    // The merger kind writes shareholder, equity asset and enterprise rows first,
                    // and its main-table BT rows last.
                    case SaveReportBLL.DSFLX.HB:            //合并

                        SB_SDSNBA_CZ_QYHB_GDXXBLL SB_SDSNBA_CZ_QYHB_GDXXbll = new SB_SDSNBA_CZ_QYHB_GDXXBLL(baseDALEntity);
                        SB_SDSNBA_CZ_QYHB_GQZCBLL SB_SDSNBA_CZ_QYHB_GQZCbll = new SB_SDSNBA_CZ_QYHB_GQZCBLL(baseDALEntity);
                        SB_SDSNBA_CZ_QYHB_QYXXBLL SB_SDSNBA_CZ_QYHB_QYXXbll = new SB_SDSNBA_CZ_QYHB_QYXXBLL(baseDALEntity);
                        SB_SDSNBA_CZ_QYHB_BTBLL SB_SDSNBA_CZ_QYHB_BTbll = new SB_SDSNBA_CZ_QYHB_BTBLL(baseDALEntity);

                        //股东信息
                        List<SB_SDSNBA_CZ_QYHB_GDXXEntity> SB_SDSNBA_CZ_QYHB_GDXXEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_QYHB_GDXX.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        // Shareholder rows for the merger are written first, one Insert call per
                        // row whose key matches ZWCZZJ.
                        if (SB_SDSNBA_CZ_QYHB_GDXXEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_qyhb_gdxxEntity in SB_SDSNBA_CZ_QYHB_GDXXEntityLIST)
                            {
                                SB_SDSNBA_CZ_QYHB_GDXXbll.InsertSB_SDSNBA_CZ_QYHB_GDXX(sb_sdsnba_cz_qyhb_gdxxEntity);
                            }
                        }
                        //股权资产
                        List<SB_SDSNBA_CZ_QYHB_GQZCEntity> SB_SDSNBA_CZ_QYHB_GQZCEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_QYHB_GQZC.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        if (SB_SDSNBA_CZ_QYHB_GQZCEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_qyhb_gqzcEntity in SB_SDSNBA_CZ_QYHB_GQZCEntityLIST)
                            {
                                SB_SDSNBA_CZ_QYHB_GQZCbll.InsertSB_SDSNBA_CZ_QYHB_GQZC(sb_sdsnba_cz_qyhb_gqzcEntity);
                            }
                        }
                        //企业信息
                        List<SB_SDSNBA_CZ_QYHB_QYXXEntity> SB_SDSNBA_CZ_QYHB_QYXXEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_QYHB_QYXX.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        if (SB_SDSNBA_CZ_QYHB_QYXXEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_qyhb_qyxxEntity in SB_SDSNBA_CZ_QYHB_QYXXEntityLIST)
                            {
                                SB_SDSNBA_CZ_QYHB_QYXXbll.InsertSB_SDSNBA_CZ_QYHB_QYXX(sb_sdsnba_cz_qyhb_qyxxEntity);
                            }
                        }
                        //主表
                        List<SB_SDSNBA_CZ_QYHB_BTEntity> SB_SDSNBA_CZ_QYHB_BTEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_QYHB_BT.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        // The main-table rows come last for this kind. A failure in any earlier
                        // list means they are never reached in this call.
                        if (SB_SDSNBA_CZ_QYHB_BTEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_qyhb_btEntity in SB_SDSNBA_CZ_QYHB_BTEntityLIST)
                            {
                                SB_SDSNBA_CZ_QYHB_BTbll.InsertSB_SDSNBA_CZ_QYHB_BT(sb_sdsnba_cz_qyhb_btEntity);
                            }
                        }
                        break;
                    // The asset acquisition kind writes in the order 5, 3, 2, 1, 4 of its inline
                    // table labels. Its BT rows therefore go first, unlike the share acquisition
                    // kind, where they go last.
                    case SaveReportBLL.DSFLX.ZCSG:          //资产受让

                        SB_SDSNBA_CZ_ZCSG_XMBLL SB_SDSNBA_CZ_ZCSG_XMbll = new SB_SDSNBA_CZ_ZCSG_XMBLL(baseDALEntity);
                        SB_SDSNBA_CZ_ZCSG_SRBLL SB_SDSNBA_CZ_ZCSG_SRbll = new SB_SDSNBA_CZ_ZCSG_SRBLL(baseDALEntity);
                        SB_SDSNBA_CZ_ZCSG_MXBLL SB_SDSNBA_CZ_ZCSG_MXbll = new SB_SDSNBA_CZ_ZCSG_MXBLL(baseDALEntity);
                        SB_SDSNBA_CZ_ZCSG_BTBLL SB_SDSNBA_CZ_ZCSG_BTbll = new SB_SDSNBA_CZ_ZCSG_BTBLL(baseDALEntity);
                        SB_SDSNBA_CZ_ZCSG_ZRBLL SB_SDSNBA_CZ_ZCSG_ZRbll = new SB_SDSNBA_CZ_ZCSG_ZRBLL(baseDALEntity);

                        //资产转让表5
                        List<SB_SDSNBA_CZ_ZCSG_BTEntity> SB_SDSNBA_CZ_ZCSG_BTEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_ZCSG_BT.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        // This is labelled table 5 yet is written before the other asset
                        // acquisition lists. An exception here stops all four that follow.
                        if (SB_SDSNBA_CZ_ZCSG_BTEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_zcsg_btEntity in SB_SDSNBA_CZ_ZCSG_BTEntityLIST)
                            {
                                SB_SDSNBA_CZ_ZCSG_BTbll.InsertSB_SDSNBA_CZ_ZCSG_BT(sb_sdsnba_cz_zcsg_btEntity);
                            }
                        }
                        //资产转让表3
                        List<SB_SDSNBA_CZ_ZCSG_MXEntity> SB_SDSNBA_CZ_ZCSG_MXEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_ZCSG_MX.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        if (SB_SDSNBA_CZ_ZCSG_MXEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_zcsg_mxEntity in SB_SDSNBA_CZ_ZCSG_MXEntityLIST)
                            {
                                SB_SDSNBA_CZ_ZCSG_MXbll.InsertSB_SDSNBA_CZ_ZCSG_MX(sb_sdsnba_cz_zcsg_mxEntity);
                            }
                        }
                        //资产转让表2
                        List<SB_SDSNBA_CZ_ZCSG_SREntity> SB_SDSNBA_CZ_ZCSG_SREntityLIST = SaveAITReport.listSB_SDSNBA_CZ_ZCSG_SR.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        if (SB_SDSNBA_CZ_ZCSG_SREntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_zcsg_srEntity in SB_SDSNBA_CZ_ZCSG_SREntityLIST)
                            {
                                SB_SDSNBA_CZ_ZCSG_SRbll.InsertSB_SDSNBA_CZ_ZCSG_SR(sb_sdsnba_cz_zcsg_srEntity);
                            }
                        }
                        //资产转让表1
                        List<SB_SDSNBA_CZ_ZCSG_XMEntity> SB_SDSNBA_CZ_ZCSG_XMEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_ZCSG_XM.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        // Table 1 is written fourth, after the BT, MX and SR rows of the same key.
                        if (SB_SDSNBA_CZ_ZCSG_XMEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_zcsg_xmEntity in SB_SDSNBA_CZ_ZCSG_XMEntityLIST)
                            {
                                SB_SDSNBA_CZ_ZCSG_XMbll.InsertSB_SDSNBA_CZ_ZCSG_XM(sb_sdsnba_cz_zcsg_xmEntity);
                            }
                        }
                        //资产转让表4
                        List<SB_SDSNBA_CZ_ZCSG_ZREntity> SB_SDSNBA_CZ_ZCSG_ZREntityLIST = SaveAITReport.listSB_SDSNBA_CZ_ZCSG_ZR.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        // Table 4 is written last for this kind. Any failure earlier in the case
                        // skips it.
                        if (SB_SDSNBA_CZ_ZCSG_ZREntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_zcsg_zrEntity in SB_SDSNBA_CZ_ZCSG_ZREntityLIST)
                            {
                                SB_SDSNBA_CZ_ZCSG_ZRbll.InsertSB_SDSNBA_CZ_ZCSG_ZR(sb_sdsnba_cz_zcsg_zrEntity);
                            }
                        }
                        break;
                    // The division kind writes BFL, BT, FLXX and GDXX rows, in that order.
                    case SaveReportBLL.DSFLX.FL:            //分立

                        // Five BLL objects are created for this kind, each sharing baseDALEntity.
                        // Only the four lists below are read from SaveAITReport, and the QYXX
                        // object is not passed any rows in this case.
                        SB_SDSNBA_CZ_QYFL_GDXXBLL SB_SDSNBA_CZ_QYFL_GDXXbll = new SB_SDSNBA_CZ_QYFL_GDXXBLL(baseDALEntity);
                        SB_SDSNBA_CZ_QYFL_BFLBLL SB_SDSNBA_CZ_QYFL_BFLbll = new SB_SDSNBA_CZ_QYFL_BFLBLL(baseDALEntity);
                        SB_SDSNBA_CZ_QYFL_QYXXBLL SB_SDSNBA_CZ_QYFL_QYXXbll = new SB_SDSNBA_CZ_QYFL_QYXXBLL(baseDALEntity);
                        SB_SDSNBA_CZ_QYFL_BTBLL SB_SDSNBA_CZ_QYFL_BTbll = new SB_SDSNBA_CZ_QYFL_BTBLL(baseDALEntity);
                        SB_SDSNBA_CZ_QYFL_FLXXBLL SB_SDSNBA_CZ_QYFL_FLXXbll = new SB_SDSNBA_CZ_QYFL_FLXXBLL(baseDALEntity);

                        // BFL rows come first for the division kind, filtered by the same ZWCZZJ
                        // key as every other list in the method.
                        List<SB_SDSNBA_CZ_QYFL_BFLEntity> SB_SDSNBA_CZ_QYFL_BFLEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_QYFL_BFL.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        if (SB_SDSNBA_CZ_QYFL_BFLEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_qyfl_bflEntity in SB_SDSNBA_CZ_QYFL_BFLEntityLIST)
                            {
                                SB_SDSNBA_CZ_QYFL_BFLbll.InsertSB_SDSNBA_CZ_QYFL_BFL(sb_sdsnba_cz_qyfl_bflEntity);
                            }
                        }
                        // Here the BT rows come second, between BFL and FLXX. Their position
                        // differs from the merger and share acquisition kinds, so each case must
                        // be read on its own before reordering.
                        List<SB_SDSNBA_CZ_QYFL_BTEntity> SB_SDSNBA_CZ_QYFL_BTEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_QYFL_BT.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        if (SB_SDSNBA_CZ_QYFL_BTEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_qyfl_btEntity in SB_SDSNBA_CZ_QYFL_BTEntityLIST)
                            {
                                SB_SDSNBA_CZ_QYFL_BTbll.InsertSB_SDSNBA_CZ_QYFL_BT(sb_sdsnba_cz_qyfl_btEntity);
                            }
                        }
                        List<SB_SDSNBA_CZ_QYFL_FLXXEntity> SB_SDSNBA_CZ_QYFL_FLXXEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_QYFL_FLXX.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        if (SB_SDSNBA_CZ_QYFL_FLXXEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_qyfl_flxxEntity in SB_SDSNBA_CZ_QYFL_FLXXEntityLIST)
                            {
                                SB_SDSNBA_CZ_QYFL_FLXXbll.InsertSB_SDSNBA_CZ_QYFL_FLXX(sb_sdsnba_cz_qyfl_flxxEntity);
                            }
                        }
                        // GDXX rows are written last for the division kind.
                        List<SB_SDSNBA_CZ_QYFL_GDXXEntity> SB_SDSNBA_CZ_QYFL_GDXXEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_QYFL_GDXX.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        if (SB_SDSNBA_CZ_QYFL_GDXXEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_qyfl_gdxxEntity in SB_SDSNBA_CZ_QYFL_GDXXEntityLIST)
                            {
                                SB_SDSNBA_CZ_QYFL_GDXXbll.InsertSB_SDSNBA_CZ_QYFL_GDXX(sb_sdsnba_cz_qyfl_gdxxEntity);
                            }
                        }
                        break;
                    // The debt restructuring kind writes BT, then MX, then WQ rows, each list
                    // filtered by ZWCZZJ.
                    case SaveReportBLL.DSFLX.ZWCZ:          //债务重组

                        SB_SDSNBA_CZ_ZWCZ_BTBLL SB_SDSNBA_CZ_ZWCZ_BTbll = new SB_SDSNBA_CZ_ZWCZ_BTBLL(baseDALEntity);
                        SB_SDSNBA_CZ_ZWCZ_MXBLL SB_SDSNBA_CZ_ZWCZ_MXbll = new SB_SDSNBA_CZ_ZWCZ_MXBLL(baseDALEntity);
                        SB_SDSNBA_CZ_ZWCZ_WQBLL SB_SDSNBA_CZ_ZWCZ_WQbll = new SB_SDSNBA_CZ_ZWCZ_WQBLL(baseDALEntity);

                        // Each BT row matching the key gets its own Insert call before any MX or
                        // WQ row is written.
                        List<SB_SDSNBA_CZ_ZWCZ_BTEntity> SB_SDSNBA_CZ_ZWCZ_BTEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_ZWCZ_BT.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        if (SB_SDSNBA_CZ_ZWCZ_BTEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_zwcz_btEntity in SB_SDSNBA_CZ_ZWCZ_BTEntityLIST)
                            {
                                SB_SDSNBA_CZ_ZWCZ_BTbll.InsertSB_SDSNBA_CZ_ZWCZ_BT(sb_sdsnba_cz_zwcz_btEntity);
                            }
                        }
                        List<SB_SDSNBA_CZ_ZWCZ_MXEntity> SB_SDSNBA_CZ_ZWCZ_MXEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_ZWCZ_MX.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        if (SB_SDSNBA_CZ_ZWCZ_MXEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_zwcz_mxEntity in SB_SDSNBA_CZ_ZWCZ_MXEntityLIST)
                            {
                                SB_SDSNBA_CZ_ZWCZ_MXbll.InsertSB_SDSNBA_CZ_ZWCZ_MX(sb_sdsnba_cz_zwcz_mxEntity);
                            }
                        }
                        // The WQ rows are written last. Where throws here if
                        // listSB_SDSNBA_CZ_ZWCZ_WQ is null, after the BT and MX inserts have
                        // already run.
                        List<SB_SDSNBA_CZ_ZWCZ_WQEntity> SB_SDSNBA_CZ_ZWCZ_WQEntityLIST = SaveAITReport.listSB_SDSNBA_CZ_ZWCZ_WQ.Where(t => t.F_CLBG_ZJ == ZWCZZJ).ToList();
                        if (SB_SDSNBA_CZ_ZWCZ_WQEntityLIST != null)
                        {
                            foreach (var sb_sdsnba_cz_zwcz_wqEntity in SB_SDSNBA_CZ_ZWCZ_WQEntityLIST)
                            {
                                SB_SDSNBA_CZ_ZWCZ_WQbll.InsertSB_SDSNBA_CZ_ZWCZ_WQ(sb_sdsnba_cz_zwcz_wqEntity);
                            }
                        }
                        // A case whose lists all have no matching rows finishes here without
                        // writing and without error.
                        break;
                }
            }
            catch (Exception)
            {

                // The bare throw rethrows the caught exception with its original stack trace.
                // Nothing passed to earlier Insert calls in this method is undone before it
                // leaves.
                throw;
            }
        }

        #endregion
    }
}
