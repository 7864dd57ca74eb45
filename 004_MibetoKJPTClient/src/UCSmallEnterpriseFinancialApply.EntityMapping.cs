/*
 * Turns the rows of seven report grids on this control into lists of entity objects, one list per
 * grid, and returns them in a dictionary keyed by a fixed name per grid. There are two parallel
 * builders: one fills MibetoService entities and converts each amount text to decimal, the other
 * fills ClientEntity entities and copies the amount text unchanged. Both read the shared CWBBLB_DM
 * value first and build lists only when it is "07"; any other value gives an empty dictionary.
 * Each row is stamped with the caller's CZWDBH, and empty or "— —" amount cells are skipped, so
 * those entity fields keep their default.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Exceptions;
using ThoughtWorks.QRCode.Codec;
using Microsoft.Practices.Prism.Logging;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Mibeto.KJPT.Client.Properties;
using ChnCharInfo;
using Microsoft.Win32;
using Mibeto.KJPT.Client.CommonWCFService;
using System.Windows.Threading;



namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCSmallEnterpriseFinancialApply.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallEnterpriseFinancialApply : UserControl
    {
        /// <summary>
        /// 报表数据转成实体并放入字典中
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // Any exception raised while building, such as bad amount text or an ID outside the
            // Int16 range, is caught and thrown again. The caller gets it, and no partial
            // dictionary is returned.
            try
            {
                // Keys are fixed strings, one per grid, and each is added once per call, so
                // Dictionary.Add never meets a duplicate key in one run. Values are typed lists
                // stored as object, so readers must cast them back to the matching List type.
                Dictionary<string, object> dicReport = new Dictionary<string, object>();
                
                // CWBBLB_DM comes from the control's state rather than a parameter, so it must be
                // set before this call. Only "07" builds lists; for any other code, including
                // null, no case matches and the empty dictionary is returned.
                switch (CWBBLB_DM)
                {
                    case "07":
                        #region "对内投资明细表"
                            // Rows of rdgNotionsDQTZDPL become SB_JRQYCWBB_XQYFZ_DQTZDPLEntity
                            // items in grid order. An empty grid still adds an empty list under
                            // its key.
                            List<MibetoService.SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> NotionsDQTZDPLList = new List<MibetoService.SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>();
                            // The foreach casts each DataSource item to NotionsDQTZDPLEntity, so
                            // the grid must hold only that row type or an InvalidCastException is
                            // thrown.
                            foreach (NotionsDQTZDPLEntity temp in rdgNotionsDQTZDPL.DataSource)
                            {
                                MibetoService.SB_JRQYCWBB_XQYFZ_DQTZDPLEntity model = new MibetoService.SB_JRQYCWBB_XQYFZ_DQTZDPLEntity();
                                // The same CZWDBH goes on every row of every list, which ties all
                                // seven lists to one document number.
                                model.CZWDBH = CZWDBH;
                                model.ZJ = temp.ZJ;
                                // BBXMBM is always cleared here. Only the trimmed project text and
                                // the row ID are carried over to label the row.
                                model.BBXMBM = null; ;
                                // Project must be non-null because Trim is called on it. Leading
                                // and trailing spaces are dropped, for example "  Bonds " becomes
                                // "Bonds".
                                model.BBXMMC = temp.Project.Trim();
                                // Convert.ToInt16 limits the ID to -32768..32767. An ID of 5 gives
                                // 5, while 40000 throws OverflowException and aborts the whole
                                // build.
                                model.CZWDXH = Convert.ToInt16(temp.ID);
                                        
                                // Empty text and the placeholder "— —" both mean no amount, and
                                // the field is left unset. Any other text must parse as a decimal
                                // in the current culture: "1234.50" gives 1234.50 where '.' is the
                                // decimal separator, while "abc" throws FormatException.
                                if (!string.IsNullOrEmpty(temp.QMZMYE) && !temp.QMZMYE.Equals("— —"))
                                {
                                    model.QMZMYE = Convert.ToDecimal(temp.QMZMYE);
                                }

                                if (!string.IsNullOrEmpty(temp.QMSJ) && !temp.QMSJ.Equals("— —"))
                                {
                                    model.QMSJ = Convert.ToDecimal(temp.QMSJ);
                                }
                                        
                                // This difference column is converted as entered. It is not
                                // recomputed from QMZMYE and QMSJ here, so a grid value that
                                // disagrees with them passes through.
                                if (!string.IsNullOrEmpty(temp.QMZMYEYQMSJDCE) && !temp.QMZMYEYQMSJDCE.Equals("— —"))
                                {
                                    model.QMZMYEYQMSJDCE = Convert.ToDecimal(temp.QMZMYEYQMSJDCE);
                                }

                                // BES is copied with no placeholder check or conversion.
                                model.BES = temp.BES;


                                NotionsDQTZDPLList.Add(model);
                            }
                            // Added under "NotionsDQTZDPL"; readers of the dictionary depend on
                            // this exact key.
                            dicReport.Add("NotionsDQTZDPL", NotionsDQTZDPLList);
                        #endregion
                        #region "应收账款按债务人分类明细表"
                        // The receivables list follows the same pattern but carries QMZMYE and
                        // NCZMYE, and it takes the row name from ZLJG instead of Project.
                        List<MibetoService.SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> NotionsYSZKAZLJGPLList = new List<MibetoService.SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>();
                        foreach (NotionsYSZKAZLJGPLEntity temp in rdgNotionsYSZKAZLJGPL.DataSource)
                        {
                            MibetoService.SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity model = new MibetoService.SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity();
                            model.CZWDBH = CZWDBH;
                            model.ZJ = temp.ZJ;
                            model.BBXMBM = null;
                            // ZLJG must be non-null because it is trimmed; it fills BBXMMC just as
                            // Project does in the other grids.
                            model.BBXMMC = temp.ZLJG.Trim();
                            model.CZWDXH = Convert.ToInt16(temp.ID);
                            if (!string.IsNullOrEmpty(temp.QMZMYE) && !temp.QMZMYE.Equals("— —"))
                            {
                                model.QMZMYE = Convert.ToDecimal(temp.QMZMYE);
                            }

                            // NCZMYE follows the same skip rule: empty or "— —" leaves it unset,
                            // and any other text must parse as a decimal.
                            if (!string.IsNullOrEmpty(temp.NCZMYE) && !temp.NCZMYE.Equals("— —"))
                            {
                                model.NCZMYE = Convert.ToDecimal(temp.NCZMYE);
                            }
                            
                            model.BES = temp.BES;

                            NotionsYSZKAZLJGPLList.Add(model);
                        }
                        dicReport.Add("NotionsYSZKAZLJGPL", NotionsYSZKAZLJGPLList);
                        #endregion
                        #region "存货明细表"
                        // Inventory rows carry the same three amount columns as the first grid:
                        // QMZMYE, QMSJ and QMZMYEYQMSJDCE.
                        List<MibetoService.SB_JRQYCWBB_XQYFZ_CHPLEntity> NotionsCHPLList = new List<MibetoService.SB_JRQYCWBB_XQYFZ_CHPLEntity>();
                        foreach (NotionsCHPLEntity temp in rdgNotionsCHPL.DataSource)
                        {
                            MibetoService.SB_JRQYCWBB_XQYFZ_CHPLEntity model = new MibetoService.SB_JRQYCWBB_XQYFZ_CHPLEntity();
                            model.CZWDBH = CZWDBH;
                            model.ZJ = temp.ZJ;
                            model.BBXMBM = null; ;
                            model.BBXMMC = temp.Project.Trim();
                            model.CZWDXH = Convert.ToInt16(temp.ID);
                            if (!string.IsNullOrEmpty(temp.QMZMYE) && !temp.QMZMYE.Equals("— —"))
                            {
                                model.QMZMYE = Convert.ToDecimal(temp.QMZMYE);
                            }

                            if (!string.IsNullOrEmpty(temp.QMSJ) && !temp.QMSJ.Equals("— —"))
                            {
                                model.QMSJ = Convert.ToDecimal(temp.QMSJ);
                            }
                            
                            if (!string.IsNullOrEmpty(temp.QMZMYEYQMSJDCE) && !temp.QMZMYEYQMSJDCE.Equals("— —"))
                            {
                                model.QMZMYEYQMSJDCE = Convert.ToDecimal(temp.QMZMYEYQMSJDCE);
                            }
                            
                            model.BES = temp.BES;

                            NotionsCHPLList.Add(model);
                        }
                        dicReport.Add("NotionsCHPL", NotionsCHPLList);
                        #endregion
                        #region "固定资产明细表"
                        // Fixed asset rows carry YJ, LJZJ and QMZMJZ instead of the balance
                        // columns used by the other grids.
                        List<MibetoService.SB_JRQYCWBB_XQYFZ_GDZCPLEntity> NotionsGDZCPLList = new List<MibetoService.SB_JRQYCWBB_XQYFZ_GDZCPLEntity>();
                        foreach (NotionsGDZCPLEntity temp in rdgNotionsGDZCPL.DataSource)
                        {
                            MibetoService.SB_JRQYCWBB_XQYFZ_GDZCPLEntity model = new MibetoService.SB_JRQYCWBB_XQYFZ_GDZCPLEntity();
                            model.CZWDBH = CZWDBH;
                            model.ZJ = temp.ZJ;
                            model.BBXMBM = null; ;
                            model.BBXMMC = temp.Project.Trim();
                            model.CZWDXH = Convert.ToInt16(temp.ID);
                            if (!string.IsNullOrEmpty(temp.YJ) && !temp.YJ.Equals("— —"))
                            {
                                model.YJ = Convert.ToDecimal(temp.YJ);
                            }

                            if (!string.IsNullOrEmpty(temp.LJZJ) && !temp.LJZJ.Equals("— —"))
                            {
                                model.LJZJ = Convert.ToDecimal(temp.LJZJ);
                            }

                            // QMZMJZ is read from its own cell, not derived from YJ minus LJZJ.
                            // Each of the three cells is parsed independently, so a single "— —"
                            // cell leaves only that field unset.
                            if (!string.IsNullOrEmpty(temp.QMZMJZ) && !temp.QMZMJZ.Equals("— —"))
                            {
                                model.QMZMJZ = Convert.ToDecimal(temp.QMZMJZ);
                            }

                            model.BES = temp.BES;


                            NotionsGDZCPLList.Add(model);
                        }
                        dicReport.Add("NotionsGDZCPL", NotionsGDZCPLList);
                        #endregion
                        #region "应付职工薪酬明细表"
                        // Payroll rows carry QMZMYE and NCZMYE, the same pair as the receivables
                        // grid, and take their name from Project.
                        List<MibetoService.SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> NotionsYFZGXCMXBList = new List<MibetoService.SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>();
                        foreach (NotionsYFZGXCMXBEntity temp in rdgNotionsYFZGXCMXB.DataSource)
                        {
                            MibetoService.SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity model = new MibetoService.SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity();
                            model.CZWDBH = CZWDBH;
                            model.ZJ = temp.ZJ;
                            model.BBXMBM = null;
                            model.BBXMMC = temp.Project.Trim();
                            model.CZWDXH = Convert.ToInt16(temp.ID);
                            if (!string.IsNullOrEmpty(temp.QMZMYE) && !temp.QMZMYE.Equals("— —"))
                            {
                                model.QMZMYE = Convert.ToDecimal(temp.QMZMYE);
                            }

                            if (!string.IsNullOrEmpty(temp.NCZMYE) && !temp.NCZMYE.Equals("— —"))
                            {
                                model.NCZMYE = Convert.ToDecimal(temp.NCZMYE);
                            }
                            model.BES = temp.BES;


                            NotionsYFZGXCMXBList.Add(model);
                        }
                        dicReport.Add("NotionsYFZGXCMXB", NotionsYFZGXCMXBList);
                        #endregion
                        #region "应交税费明细表"
                        // Tax rows pair QMZMYE with QCZMYE instead of NCZMYE; the same skip and
                        // parse rules apply.
                        List<MibetoService.SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> NotionsYJSFMXBList = new List<MibetoService.SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>();
                        foreach (NotionsYJSFMXBEntity temp in rdgNotionsYJSFMXB.DataSource)
                        {
                            MibetoService.SB_JRQYCWBB_XQYFZ_YJSFMXBEntity model = new MibetoService.SB_JRQYCWBB_XQYFZ_YJSFMXBEntity();
                            model.CZWDBH = CZWDBH;
                            model.ZJ = temp.ZJ;
                            model.BBXMBM = null; ;
                            model.BBXMMC = temp.Project.Trim();
                            model.CZWDXH = Convert.ToInt16(temp.ID);
                            if (!string.IsNullOrEmpty(temp.QMZMYE) && !temp.QMZMYE.Equals("— —"))
                            {
                                model.QMZMYE = Convert.ToDecimal(temp.QMZMYE);
                            }

                            if (!string.IsNullOrEmpty(temp.QCZMYE) && !temp.QCZMYE.Equals("— —"))
                            {
                                model.QCZMYE = Convert.ToDecimal(temp.QCZMYE);
                            }

                            model.BES = temp.BES;


                            NotionsYJSFMXBList.Add(model);
                        }
                        dicReport.Add("NotionsYJSFMXB", NotionsYJSFMXBList);
                        #endregion
                        #region "利润分配表"
                        // Profit distribution rows carry BNJE and SNJE instead of balance columns.
                        List<MibetoService.SB_JRQYCWBB_XQYFZ_LRFPBEntity> NotionsLRFPBList = new List<MibetoService.SB_JRQYCWBB_XQYFZ_LRFPBEntity>();
                        foreach (NotionsLRFPBEntity temp in rdgNotionsLRFPB.DataSource)
                        {
                            MibetoService.SB_JRQYCWBB_XQYFZ_LRFPBEntity model = new MibetoService.SB_JRQYCWBB_XQYFZ_LRFPBEntity();
                            model.CZWDBH = CZWDBH;
                            model.ZJ = temp.ZJ;
                            model.BBXMBM = null; ;
                            model.BBXMMC = temp.Project.Trim();
                            model.CZWDXH = Convert.ToInt16(temp.ID);
                            if (!string.IsNullOrEmpty(temp.BNJE) && !temp.BNJE.Equals("— —"))
                            {
                                model.BNJE = Convert.ToDecimal(temp.BNJE);
                            }

                            if (!string.IsNullOrEmpty(temp.SNJE) && !temp.SNJE.Equals("— —"))
                            {
                                model.SNJE = Convert.ToDecimal(temp.SNJE);
                            }

                            model.BES = temp.BES;

                            NotionsLRFPBList.Add(model);
                         }
                        dicReport.Add("NotionsLRFPB", NotionsLRFPBList);
                        #endregion
                        // The break ends case "07" only after all seven lists have been added. A
                        // failure in any grid stops the method before later grids are read.
                        break;
                }
                // Holds seven entries for code "07" and none otherwise.
                return dicReport;
            }
            catch (Exception ex)
            {
                // Rethrown to the caller; nothing is logged or returned here.
                throw ex;
            }
        }
        /// <summary>
        /// 报表数据转成实体并放入字典中
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // The same exception handling applies as in the decimal builder. The main failure
            // points here are the Int16 conversion of ID and the Trim calls.
            try
            {
                // Uses the same seven keys as the decimal builder, so both dictionaries can be
                // read by the same key names. The element types differ, and here the amount fields
                // receive the grid text.
                Dictionary<string, object> dicReport = new Dictionary<string, object>();
                
                // The same CWBBLB_DM gate applies: only "07" fills the dictionary.
                switch (CWBBLB_DM)
                {
                    case "07":
                        #region "对内投资明细表"
                        // Rows become ClientEntity UC_ entities rather than MibetoService
                        // entities, built in grid order.
                        List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> NotionsDQTZDPLList = new List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>();
                        // The same cast rule holds: every DataSource item must be a
                        // NotionsDQTZDPLEntity.
                        foreach (NotionsDQTZDPLEntity temp in rdgNotionsDQTZDPL.DataSource)
                        {
                            Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity model = new Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity();
                            model.CZWDBH = CZWDBH;
                            model.ZJ = temp.ZJ;
                            model.BBXMBM = null; ;
                            model.BBXMMC = temp.Project.Trim();
                            model.CZWDXH = Convert.ToInt16(temp.ID);

                            if (!string.IsNullOrEmpty(temp.QMZMYE) && !temp.QMZMYE.Equals("— —"))
                            {
                                // The amount text is copied as entered, so the text is not checked
                                // to be a number here. Only empty text and "— —" are filtered out,
                                // and those leave the field unset.
                                model.QMZMYE = temp.QMZMYE;
                            }

                            if (!string.IsNullOrEmpty(temp.QMSJ) && !temp.QMSJ.Equals("— —"))
                            {
                                model.QMSJ = temp.QMSJ;
                            }

                            if (!string.IsNullOrEmpty(temp.QMZMYEYQMSJDCE) && !temp.QMZMYEYQMSJDCE.Equals("— —"))
                            {
                                model.QMZMYEYQMSJDCE = temp.QMZMYEYQMSJDCE;
                            }

                            // BES is copied unchanged, as in the decimal builder.
                            model.BES = temp.BES;


                            NotionsDQTZDPLList.Add(model);
                        }
                        // Same key as in the decimal builder, so a reader can switch between the
                        // two result shapes by key.
                        dicReport.Add("NotionsDQTZDPL", NotionsDQTZDPLList);
                        #endregion
                        #region "应收账款按债务人分类明细表"
                        // Receivables again take their row name from ZLJG rather than Project.
                        List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> NotionsYSZKAZLJGPLList = new List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>();
                        foreach (NotionsYSZKAZLJGPLEntity temp in rdgNotionsYSZKAZLJGPL.DataSource)
                        {
                            Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity model = new Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity();
                            model.CZWDBH = CZWDBH;
                            model.ZJ = temp.ZJ;
                            model.BBXMBM = null;
                            model.BBXMMC = temp.ZLJG.Trim();
                            // CZWDXH still goes through Convert.ToInt16, so the -32768..32767
                            // range and OverflowException apply in this builder too, even though
                            // the amounts stay text.
                            model.CZWDXH =Convert.ToInt16(temp.ID);
                            if (!string.IsNullOrEmpty(temp.QMZMYE) && !temp.QMZMYE.Equals("— —"))
                            {
                                model.QMZMYE = temp.QMZMYE;
                            }

                            if (!string.IsNullOrEmpty(temp.NCZMYE) && !temp.NCZMYE.Equals("— —"))
                            {
                                model.NCZMYE = temp.NCZMYE;
                            }

                            model.BES = temp.BES;

                            NotionsYSZKAZLJGPLList.Add(model);
                        }
                        dicReport.Add("NotionsYSZKAZLJGPL", NotionsYSZKAZLJGPLList);
                        #endregion
                        #region "存货明细表"
                        // Inventory rows copy QMZMYE, QMSJ and QMZMYEYQMSJDCE as text, with the
                        // same placeholder filter.
                        List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_CHPLEntity> NotionsCHPLList = new List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_CHPLEntity>();
                        foreach (NotionsCHPLEntity temp in rdgNotionsCHPL.DataSource)
                        {
                            Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_CHPLEntity model = new Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_CHPLEntity();
                            model.CZWDBH = CZWDBH;
                            model.ZJ = temp.ZJ;
                            model.BBXMBM = null; ;
                            model.BBXMMC = temp.Project.Trim();
                            model.CZWDXH = Convert.ToInt16(temp.ID);

                            if (!string.IsNullOrEmpty(temp.QMZMYE) && !temp.QMZMYE.Equals("— —"))
                            {
                                model.QMZMYE = temp.QMZMYE;
                            }

                            if (!string.IsNullOrEmpty(temp.QMSJ) && !temp.QMSJ.Equals("— —"))
                            {
                                model.QMSJ = temp.QMSJ;
                            }

                            if (!string.IsNullOrEmpty(temp.QMZMYEYQMSJDCE) && !temp.QMZMYEYQMSJDCE.Equals("— —"))
                            {
                                model.QMZMYEYQMSJDCE = temp.QMZMYEYQMSJDCE;
                            }

                            model.BES = temp.BES;


                            NotionsCHPLList.Add(model);
                        }
                        dicReport.Add("NotionsCHPL", NotionsCHPLList);
                        #endregion
                        #region "固定资产明细表"
                        // Fixed asset rows copy YJ, LJZJ and QMZMJZ as text; no net value is
                        // computed.
                        List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity> NotionsGDZCPLList = new List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity>();
                        foreach (NotionsGDZCPLEntity temp in rdgNotionsGDZCPL.DataSource)
                        {
                            Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity model = new Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity();
                            model.CZWDBH = CZWDBH;
                            model.ZJ = temp.ZJ;
                            model.BBXMBM = null; ;
                            model.BBXMMC = temp.Project.Trim();
                            model.CZWDXH = Convert.ToInt16(temp.ID);
                            if (!string.IsNullOrEmpty(temp.YJ) && !temp.YJ.Equals("— —"))
                            {
                                // A "— —" in YJ leaves only YJ unset; LJZJ and QMZMJZ are still
                                // checked on their own.
                                model.YJ = temp.YJ;
                            }

                            if (!string.IsNullOrEmpty(temp.LJZJ) && !temp.LJZJ.Equals("— —"))
                            {
                                model.LJZJ = temp.LJZJ;
                            }

                            if (!string.IsNullOrEmpty(temp.QMZMJZ) && !temp.QMZMJZ.Equals("— —"))
                            {
                                model.QMZMJZ = temp.QMZMJZ;
                            }

                            model.BES = temp.BES;


                            NotionsGDZCPLList.Add(model);
                        }
                        dicReport.Add("NotionsGDZCPL", NotionsGDZCPLList);
                        #endregion
                        #region "应付职工薪酬明细表"
                        // Payroll rows copy QMZMYE and NCZMYE as text.
                        List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> NotionsYFZGXCMXBList = new List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>();
                        foreach (NotionsYFZGXCMXBEntity temp in rdgNotionsYFZGXCMXB.DataSource)
                        {
                            Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity model = new Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity();
                            model.CZWDBH = CZWDBH;
                            model.ZJ = temp.ZJ;
                            model.BBXMBM = null;
                            model.BBXMMC = temp.Project.Trim();
                            model.CZWDXH = Convert.ToInt16(temp.ID);
                            if (!string.IsNullOrEmpty(temp.QMZMYE) && !temp.QMZMYE.Equals("— —"))
                            {
                                model.QMZMYE = temp.QMZMYE;
                            }

                            if (!string.IsNullOrEmpty(temp.NCZMYE) && !temp.NCZMYE.Equals("— —"))
                            {
                                model.NCZMYE = temp.NCZMYE;
                            }
                            model.BES = temp.BES;


                            NotionsYFZGXCMXBList.Add(model);
                        }
                        dicReport.Add("NotionsYFZGXCMXB", NotionsYFZGXCMXBList);
                        #endregion
                        #region "应交税费明细表"
                        // Tax rows copy QMZMYE and QCZMYE as text.
                        List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> NotionsYJSFMXBList = new List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>();
                        foreach (NotionsYJSFMXBEntity temp in rdgNotionsYJSFMXB.DataSource)
                        {
                            Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity model = new Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity();
                            model.CZWDBH = CZWDBH;
                            model.ZJ = temp.ZJ;
                            model.BBXMBM = null; ;
                            model.BBXMMC = temp.Project.Trim();
                            model.CZWDXH =Convert.ToInt16(temp.ID);
                            if (!string.IsNullOrEmpty(temp.QMZMYE) && !temp.QMZMYE.Equals("— —"))
                            {
                                model.QMZMYE = temp.QMZMYE;
                            }

                            if (!string.IsNullOrEmpty(temp.QCZMYE) && !temp.QCZMYE.Equals("— —"))
                            {
                                model.QCZMYE = temp.QCZMYE;
                            }

                            model.BES = temp.BES;


                            NotionsYJSFMXBList.Add(model);
                        }
                        dicReport.Add("NotionsYJSFMXB", NotionsYJSFMXBList);
                        #endregion
                        #region "利润分配表"
                        // Profit distribution rows copy BNJE and SNJE as text.
                        List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity> NotionsLRFPBList = new List<Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity>();
                        foreach (NotionsLRFPBEntity temp in rdgNotionsLRFPB.DataSource)
                        {
                            Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity model = new Mibeto.KJPT.ClientEntity.UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity();
                            model.CZWDBH = CZWDBH;
                            model.ZJ = temp.ZJ;
                            model.BBXMBM = null; ;
                            model.BBXMMC = temp.Project.Trim();
                            model.CZWDXH =Convert.ToInt16(temp.ID);
                            if (!string.IsNullOrEmpty(temp.BNJE) && !temp.BNJE.Equals("— —"))
                            {
                                model.BNJE = temp.BNJE;
                            }

                            if (!string.IsNullOrEmpty(temp.SNJE) && !temp.SNJE.Equals("— —"))
                            {
                                model.SNJE = temp.SNJE;
                            }

                            model.BES = temp.BES;

                            NotionsLRFPBList.Add(model);
                        }
                        dicReport.Add("NotionsLRFPB", NotionsLRFPBList);
                        #endregion

                        // Ends case "07" after the seventh list; a failure in an earlier grid
                        // means later grids are never read.
                        break;
                }
                // Seven entries for "07", otherwise empty.
                return dicReport;
            }
            catch (Exception ex)
            {
                // Rethrown to the caller, as in the decimal builder.
                throw ex;
            }
        }

    }
}
