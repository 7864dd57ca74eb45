/*
 * Turns the rows of seven grids on this form into entity lists, each stored in a dictionary under
 * a fixed name and stamped with one document number. ReportTemplateToReportOracleEntity builds
 * service entities, parsing each amount text into a decimal and converting the row state with
 * ToProxyState. ReportTemplateToReportAccessEntity builds local UC_ entities that keep the amount
 * text and the row state as they are. Both read the report category from the field CWBBLB_DM and
 * fill the dictionary only when it is "07"; any other category gives an empty dictionary. Both
 * methods use the same seven keys, so a caller can look up a table by one name whichever form it
 * needs.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.JRQY.Windows;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
using ServiceBaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCSmallEnterpriseFinancialApply.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallEnterpriseFinancialApply : UserControl
    {
        /// <summary>
        /// Builds the service-side entity lists for every grid of category "07", each row stamped
        /// with the CZWDBH passed in. Rows are read in each grid's DataSource order and mapped one
        /// to one, so an empty grid still gives its key, holding an empty list. Any conversion
        /// error escapes through the catch block: a non-numeric amount, an ID outside the Int16
        /// range or a null item name. The caller therefore gets either the whole dictionary or an
        /// exception, never a partial result.
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
       {


           //CZWDBH //存储为文档编号，这样查找方便，添加，修改方便，
           //<Key, Value>  
           //Key：实体名称;
           //Value：其对应的data
           try
           {
               // Each key below is added once per call, so Dictionary.Add never meets a duplicate
               // here; a new table needs a name not already used, or Add throws ArgumentException.
               Dictionary<string, object> EntitysDic = new Dictionary<string, object>();

               // CWBBLB_DM is a field of this control, not a parameter, so it must be set before
               // this call. Any value other than "07", null included, falls to default and returns
               // the empty dictionary.
               switch (CWBBLB_DM)
               {
                   // All seven tables belong to this one category and are built in a fixed order;
                   // a later table is reached only if every earlier loop finished without
                   // throwing.
                   case "07":
                       #region 地区投资盘量表
                       //地区投资盘量表
                       List<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> NotionsDQTZDPL = new List<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>();

                       // The foreach casts each DataSource item to NotionsDQTZDPLEntity, so a row
                       // of another type throws InvalidCastException, and a null DataSource throws
                       // before any row is read.
                       foreach (NotionsDQTZDPLEntity model in rdgNotionsDQTZDPL.DataSource)
                       {
                           // A new entity is made for each grid row; the grid row itself is only
                           // read, never changed.
                           SB_JRQYCWBB_XQYFZ_DQTZDPLEntity Model = new SB_JRQYCWBB_XQYFZ_DQTZDPLEntity();
                           // Every row gets the same CZWDBH, which ties all seven tables to one
                           // document. ZJ is copied from the grid row unchanged.
                           Model.CZWDBH = CZWDBH;
                           Model.ZJ=model.ZJ;
                           // BBXMBM is set to null for every row of every table in both methods;
                           // rows are told apart by the name in BBXMMC and the order number in
                           // CZWDXH.
                           Model.BBXMBM = null;
                           // Trim strips spaces around the item name shown in the grid; a null
                           // Project throws NullReferenceException and ends the whole mapping.
                           Model.BBXMMC = model.Project.Trim();
                           // The grid row ID becomes the row order number; Convert.ToInt16 throws
                           // OverflowException for values above 32767 or below -32768.
                           Model.CZWDXH =Convert.ToInt16(model.ID);


                           // Empty cells and cells holding the "— —" placeholder skip the
                           // assignment, so the property keeps the entity's default. For example,
                           // "1234.50" becomes 1234.50m, while "" and "— —" leave QMZMYE unset.
                           if (!string.IsNullOrEmpty(model.QMZMYE) &&!model.QMZMYE.Equals("— —"))
                           {
                               // Convert.ToDecimal parses with the current culture, so text with
                               // letters or stray symbols throws FormatException. The check above
                               // filters out only empty and placeholder text, not malformed
                               // numbers.
                               Model.QMZMYE = Convert.ToDecimal(model.QMZMYE);
                           }
                           if (!string.IsNullOrEmpty(model.QMSJ) && !model.QMSJ.Equals("— —"))
                           {
                               Model.QMSJ = Convert.ToDecimal(model.QMSJ);
                           }
                           // Each amount column is checked on its own, so one row can end up with
                           // some amounts set and others unset.
                           if (!string.IsNullOrEmpty(model.QMZMYEYQMSJDCE) && !model.QMZMYEYQMSJDCE.Equals("— —"))
                           {
                               Model.QMZMYEYQMSJDCE = Convert.ToDecimal(model.QMZMYEYQMSJDCE);
                           }


                           (Model as ServiceBaseEntity).BES = (model as BaseEntity).BES.ToProxyState();



                           // The state BES has just been copied from the grid row through
                           // ToProxyState, so the new entity carries the row's state in the
                           // service's form.
                           NotionsDQTZDPL.Add(Model);
                       }

                       // This key is the lookup name for the table; the Access method adds the
                       // same list under the identical key.
                       EntitysDic.Add("NotionsDQTZDPL", NotionsDQTZDPL);

                       #endregion

                       #region 应收账款按账龄结构盘量表
                       //应收账款按账龄结构盘量表

                       List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> NotionsYSZKAZLJGPL = new List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>();

                       // Same pattern as the first table, but these rows carry a closing and an
                       // opening amount instead of three closing columns.
                       foreach (NotionsYSZKAZLJGPLEntity model in rdgNotionsYSZKAZLJGPL.DataSource)
                       {
                           SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity Model = new SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity();
                           Model.CZWDBH = CZWDBH;
                           Model.ZJ = model.ZJ;
                           Model.BBXMBM = null;
                           // This table takes its item name from ZLJG; the other six take it from
                           // Project.
                           Model.BBXMMC = model.ZLJG.Trim();
                           Model.CZWDXH = Convert.ToInt16(model.ID);

                           if (!string.IsNullOrEmpty(model.QMZMYE) && !model.QMZMYE.Equals("— —"))
                           {
                               Model.QMZMYE = Convert.ToDecimal(model.QMZMYE);
                           }
                           // NCZMYE is parsed apart from QMZMYE, so a row with only one of the two
                           // filled gives an entity with the other left unset.
                           if (!string.IsNullOrEmpty(model.NCZMYE) && !model.NCZMYE.Equals("— —"))
                           {
                               Model.NCZMYE = Convert.ToDecimal(model.NCZMYE);
                           }

                           (Model as ServiceBaseEntity).BES = (model as BaseEntity).BES.ToProxyState();

                           NotionsYSZKAZLJGPL.Add(Model);
                       }

                       EntitysDic.Add("NotionsYSZKAZLJGPL", NotionsYSZKAZLJGPL);

                       #endregion

                       #region 存货盘量表
                       //存货盘量表

                       List<SB_JRQYCWBB_XQYFZ_CHPLEntity> NotionsCHPL = new List<SB_JRQYCWBB_XQYFZ_CHPLEntity>();

                       // The inventory table maps the same three amount columns as the first
                       // table, QMZMYE, QMSJ and QMZMYEYQMSJDCE, with the same skip and parse
                       // rules.
                       foreach (NotionsCHPLEntity model in rdgNotionsCHPL.DataSource)
                       {
                           SB_JRQYCWBB_XQYFZ_CHPLEntity Model = new SB_JRQYCWBB_XQYFZ_CHPLEntity();
                           Model.CZWDBH = CZWDBH;
                           Model.ZJ = model.ZJ;
                           Model.BBXMBM = null;
                           Model.BBXMMC = model.Project.Trim();
                           Model.CZWDXH =Convert.ToInt16(model.ID);


                           if (!string.IsNullOrEmpty(model.QMZMYE) && !model.QMZMYE.Equals("— —"))
                           {
                               Model.QMZMYE = Convert.ToDecimal(model.QMZMYE);
                           }
                           if (!string.IsNullOrEmpty(model.QMSJ) && !model.QMSJ.Equals("— —"))
                           {
                               Model.QMSJ = Convert.ToDecimal(model.QMSJ);
                           }
                           if (!string.IsNullOrEmpty(model.QMZMYEYQMSJDCE) && !model.QMZMYEYQMSJDCE.Equals("— —"))
                           {
                               Model.QMZMYEYQMSJDCE = Convert.ToDecimal(model.QMZMYEYQMSJDCE);
                           }

                           (Model as ServiceBaseEntity).BES = (model as BaseEntity).BES.ToProxyState();

                           NotionsCHPL.Add(Model);
                       }

                       EntitysDic.Add("NotionsCHPL", NotionsCHPL);

                       #endregion

                       #region 固定资产盘量表
                       //固定资产盘量表

                       List<SB_JRQYCWBB_XQYFZ_GDZCPLEntity> NotionsGDZCPL = new List<SB_JRQYCWBB_XQYFZ_GDZCPLEntity>();

                       // The fixed-asset table uses its own three amount columns, YJ, LJZJ and
                       // QMZMJZ. Each is parsed on its own, with no check that they agree with one
                       // another.
                       foreach (NotionsGDZCPLEntity model in rdgNotionsGDZCPL.DataSource)
                       {
                           SB_JRQYCWBB_XQYFZ_GDZCPLEntity Model = new SB_JRQYCWBB_XQYFZ_GDZCPLEntity();
                           Model.CZWDBH = CZWDBH;
                           Model.ZJ = model.ZJ;
                           Model.BBXMBM = null;
                           Model.BBXMMC = model.Project.Trim();
                           Model.CZWDXH = Convert.ToInt16(model.ID);


                           if (!string.IsNullOrEmpty(model.YJ) && !model.YJ.Equals("— —"))
                           {
                               Model.YJ = Convert.ToDecimal(model.YJ);
                           }
                           if (!string.IsNullOrEmpty(model.LJZJ) && !model.LJZJ.Equals("— —"))
                           {
                               Model.LJZJ = Convert.ToDecimal(model.LJZJ);
                           }
                           if (!string.IsNullOrEmpty(model.QMZMJZ) && !model.QMZMJZ.Equals("— —"))
                           {
                               Model.QMZMJZ = Convert.ToDecimal(model.QMZMJZ);
                           }



                           (Model as ServiceBaseEntity).BES = (model as BaseEntity).BES.ToProxyState();

                           NotionsGDZCPL.Add(Model);
                       }

                       EntitysDic.Add("NotionsGDZCPL", NotionsGDZCPL);

                       #endregion

                       #region 预付职工薪酬明细表
                       //预付职工薪酬明细表

                       List<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> NotionsYFZGXCMXB = new List<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>();

                       // Same two amount columns as the receivables table, QMZMYE and NCZMYE, but
                       // the item name comes from Project.
                       foreach (NotionsYFZGXCMXBEntity model in rdgNotionsYFZGXCMXB.DataSource)
                       {
                           SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity Model = new SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity();
                           Model.CZWDBH = CZWDBH;
                           Model.ZJ = model.ZJ;
                           Model.BBXMBM = null;
                           Model.BBXMMC = model.Project.Trim();
                           Model.CZWDXH = Convert.ToInt16(model.ID);
                           if (!string.IsNullOrEmpty(model.QMZMYE) && !model.QMZMYE.Equals("— —"))
                           {
                               Model.QMZMYE = Convert.ToDecimal(model.QMZMYE);
                           }
                           if (!string.IsNullOrEmpty(model.NCZMYE) && !model.NCZMYE.Equals("— —"))
                           {
                               Model.NCZMYE = Convert.ToDecimal(model.NCZMYE);
                           }
                           (Model as ServiceBaseEntity).BES = (model as BaseEntity).BES.ToProxyState();

                           NotionsYFZGXCMXB.Add(Model);
                       }

                       EntitysDic.Add("NotionsYFZGXCMXB", NotionsYFZGXCMXB);

                       #endregion

                       #region 预交税费明细表
                       //预交税费明细表

                       List<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> NotionsYJSFMXB = new List<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>();

                       // This table pairs QMZMYE with QCZMYE, not NCZMYE. The amount columns
                       // differ from table to table, so copying a block for a new table means
                       // renaming every amount column in it.
                       foreach (NotionsYJSFMXBEntity model in rdgNotionsYJSFMXB.DataSource)
                       {
                           SB_JRQYCWBB_XQYFZ_YJSFMXBEntity Model = new SB_JRQYCWBB_XQYFZ_YJSFMXBEntity();
                           Model.CZWDBH = CZWDBH;
                           Model.ZJ = model.ZJ;
                           Model.BBXMBM = null;
                           Model.BBXMMC = model.Project.Trim();
                           Model.CZWDXH =Convert.ToInt16(model.ID);
                           if (!string.IsNullOrEmpty(model.QMZMYE) && !model.QMZMYE.Equals("— —"))
                           {
                               Model.QMZMYE = Convert.ToDecimal(model.QMZMYE);
                           }
                           if (!string.IsNullOrEmpty(model.QCZMYE) && !model.QCZMYE.Equals("— —"))
                           {
                               Model.QCZMYE = Convert.ToDecimal(model.QCZMYE);
                           }
                           (Model as ServiceBaseEntity).BES = (model as BaseEntity).BES.ToProxyState();

                           NotionsYJSFMXB.Add(Model);
                       }

                       EntitysDic.Add("NotionsYJSFMXB", NotionsYJSFMXB);

                       #endregion

                       #region  利润分配表
                       //利润分配表

                       List<SB_JRQYCWBB_XQYFZ_LRFPBEntity> NotionsLRFPB = new List<SB_JRQYCWBB_XQYFZ_LRFPBEntity>();

                       // The profit table has two amounts, BNJE and SNJE, parsed under the same
                       // empty and placeholder rules.
                       foreach (NotionsLRFPBEntity model in rdgNotionsLRFPB.DataSource)
                       {
                           SB_JRQYCWBB_XQYFZ_LRFPBEntity Model = new SB_JRQYCWBB_XQYFZ_LRFPBEntity();
                           Model.CZWDBH = CZWDBH;
                           Model.ZJ = model.ZJ;
                           Model.BBXMBM = null;
                           Model.BBXMMC = model.Project.Trim();
                           Model.CZWDXH = Convert.ToInt16(model.ID);


                           if (!string.IsNullOrEmpty(model.BNJE) && !model.BNJE.Equals("— —"))
                           {
                               Model.BNJE = Convert.ToDecimal(model.BNJE);
                           }
                           if (!string.IsNullOrEmpty(model.SNJE) && !model.SNJE.Equals("— —"))
                           {
                               Model.SNJE = Convert.ToDecimal(model.SNJE);
                           }
                           


                           (Model as ServiceBaseEntity).BES = (model as BaseEntity).BES.ToProxyState();

                           NotionsLRFPB.Add(Model);
                       }

                       EntitysDic.Add("NotionsLRFPB", NotionsLRFPB);

                       #endregion
                       // Reached only when all seven tables were built, so the dictionary leaves
                       // the switch full.
                       break;

                   // Any other category adds no tables.
                   default:
                       break;
               }
               // The values are List<T> instances typed as object, so the caller must cast each
               // one to its own list type before use.
               return EntitysDic;
           }
           catch (Exception ex)
           {
               // Rethrows the caught exception to the caller with no handling here; nothing more
               // is added to the dictionary once a failure happens.
               throw ex;

           }

        }




        /// <summary>
        /// Builds the same seven tables as ReportTemplateToReportOracleEntity, but into UC_
        /// entities. Amount text is copied as the string it is in the grid, so nothing is parsed
        /// and malformed amounts are not rejected; empty and "— —" cells are still skipped and stay
        /// unset. The row state BES is copied as is, without ToProxyState. Item names and row IDs
        /// are handled as in the other method and can raise the same errors.
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {


            //CZWDBH //存储为文档编号，这样查找方便，添加，修改方便，
            //<Key, Value>  
            //Key：实体名称;
            //Value：其对应的data
            try
            {
                // The keys here match the other method's one for one.
                Dictionary<string, object> EntitysDic = new Dictionary<string, object>();

                // Same switch on the CWBBLB_DM field; any category other than "07" returns an
                // empty dictionary.
                switch (CWBBLB_DM)
                {
                    case "07":
                        #region 地区投资盘量表
                        //地区投资盘量表
                        List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> NotionsDQTZDPL = new List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>();

                        // The grid is read again here, separately from the other method, so
                        // calling both builds two separate sets of entities from the same rows.
                        foreach (NotionsDQTZDPLEntity model in rdgNotionsDQTZDPL.DataSource)
                        {
                            UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity Model = new UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity();
                            Model.CZWDBH = CZWDBH;
                            Model.ZJ = model.ZJ;
                            Model.BBXMBM = null;
                            Model.BBXMMC = model.Project.Trim();
                            // The row ID is the only value turned into a number in this method;
                            // every amount stays text.
                            Model.CZWDXH =Convert.ToInt16(model.ID);


                            if (!string.IsNullOrEmpty(model.QMZMYE) && !model.QMZMYE.Equals("— —"))
                            {
                                // The amount is stored as text, so "1234.50" stays "1234.50" and
                                // surrounding spaces are kept; a cell holding only "— —" is never
                                // copied.
                                Model.QMZMYE = model.QMZMYE;
                            }
                            if (!string.IsNullOrEmpty(model.QMSJ) && !model.QMSJ.Equals("— —"))
                            {
                                Model.QMSJ = model.QMSJ;
                            }
                            if (!string.IsNullOrEmpty(model.QMZMYEYQMSJDCE) && !model.QMZMYEYQMSJDCE.Equals("— —"))
                            {
                                Model.QMZMYEYQMSJDCE = model.QMZMYEYQMSJDCE;
                            }


                            (Model as BaseEntity).BES = (model as BaseEntity).BES;



                            // BES has just been copied straight from the grid row, both sides
                            // treated as the client BaseEntity, so no proxy conversion takes
                            // place.
                            NotionsDQTZDPL.Add(Model);
                        }

                        EntitysDic.Add("NotionsDQTZDPL", NotionsDQTZDPL);

                        #endregion

                        #region 应收账款按账龄结构盘量表
                        //应收账款按账龄结构盘量表

                        List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> NotionsYSZKAZLJGPL = new List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>();

                        foreach (NotionsYSZKAZLJGPLEntity model in rdgNotionsYSZKAZLJGPL.DataSource)
                        {
                            UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity Model = new UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity();
                            Model.CZWDBH = CZWDBH;
                            Model.ZJ = model.ZJ;
                            Model.BBXMBM = null;
                            // As in the other method, this table names its rows from ZLJG.
                            Model.BBXMMC = model.ZLJG.Trim();
                            Model.CZWDXH = Convert.ToInt16(model.ID);

                            if (!string.IsNullOrEmpty(model.QMZMYE) && !model.QMZMYE.Equals("— —"))
                            {
                                Model.QMZMYE = model.QMZMYE;
                            }
                            if (!string.IsNullOrEmpty(model.NCZMYE) && !model.NCZMYE.Equals("— —"))
                            {
                                Model.NCZMYE = model.NCZMYE;
                            }

                            (Model as BaseEntity).BES = (model as BaseEntity).BES;

                            NotionsYSZKAZLJGPL.Add(Model);
                        }

                        EntitysDic.Add("NotionsYSZKAZLJGPL", NotionsYSZKAZLJGPL);

                        #endregion

                        #region 存货盘量表
                        //存货盘量表

                        List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity> NotionsCHPL = new List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity>();

                        foreach (NotionsCHPLEntity model in rdgNotionsCHPL.DataSource)
                        {
                            UC_SB_JRQYCWBB_XQYFZ_CHPLEntity Model = new UC_SB_JRQYCWBB_XQYFZ_CHPLEntity();
                            Model.CZWDBH = CZWDBH;
                            Model.ZJ = model.ZJ;
                            Model.BBXMBM = null;
                            Model.BBXMMC = model.Project.Trim();
                            Model.CZWDXH =Convert.ToInt16(model.ID);


                            if (!string.IsNullOrEmpty(model.QMZMYE) && !model.QMZMYE.Equals("— —"))
                            {
                                Model.QMZMYE = model.QMZMYE;
                            }
                            if (!string.IsNullOrEmpty(model.QMSJ) && !model.QMSJ.Equals("— —"))
                            {
                                Model.QMSJ = model.QMSJ;
                            }
                            if (!string.IsNullOrEmpty(model.QMZMYEYQMSJDCE) && !model.QMZMYEYQMSJDCE.Equals("— —"))
                            {
                                Model.QMZMYEYQMSJDCE = model.QMZMYEYQMSJDCE;
                            }

                            (Model as BaseEntity).BES = (model as BaseEntity).BES;

                            NotionsCHPL.Add(Model);
                        }

                        EntitysDic.Add("NotionsCHPL", NotionsCHPL);

                        #endregion

                        #region 固定资产盘量表
                        //固定资产盘量表

                        List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity> NotionsGDZCPL = new List<UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity>();

                        foreach (NotionsGDZCPLEntity model in rdgNotionsGDZCPL.DataSource)
                        {
                            UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity Model = new UC_SB_JRQYCWBB_XQYFZ_GDZCPLEntity();
                            Model.CZWDBH = CZWDBH;
                            Model.ZJ = model.ZJ;
                            Model.BBXMBM = null;
                            Model.BBXMMC = model.Project.Trim();
                            Model.CZWDXH = Convert.ToInt16(model.ID);


                            // The fixed-asset amounts YJ, LJZJ and QMZMJZ are copied as text, each
                            // under the same skip rule.
                            if (!string.IsNullOrEmpty(model.YJ) && !model.YJ.Equals("— —"))
                            {
                                Model.YJ = model.YJ;
                            }
                            if (!string.IsNullOrEmpty(model.LJZJ) && !model.LJZJ.Equals("— —"))
                            {
                                Model.LJZJ = model.LJZJ;
                            }
                            if (!string.IsNullOrEmpty(model.QMZMJZ) && !model.QMZMJZ.Equals("— —"))
                            {
                                Model.QMZMJZ = model.QMZMJZ;
                            }



                            (Model as BaseEntity).BES = (model as BaseEntity).BES;

                            NotionsGDZCPL.Add(Model);
                        }

                        EntitysDic.Add("NotionsGDZCPL", NotionsGDZCPL);

                        #endregion

                        #region 预付职工薪酬明细表
                        //预付职工薪酬明细表

                        List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> NotionsYFZGXCMXB = new List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>();

                        foreach (NotionsYFZGXCMXBEntity model in rdgNotionsYFZGXCMXB.DataSource)
                        {
                            UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity Model = new UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity();
                            Model.CZWDBH = CZWDBH;
                            Model.ZJ = model.ZJ;
                            Model.BBXMBM = null;
                            Model.BBXMMC = model.Project.Trim();
                            Model.CZWDXH = Convert.ToInt16(model.ID);
                            if (!string.IsNullOrEmpty(model.QMZMYE) && !model.QMZMYE.Equals("— —"))
                            {
                                Model.QMZMYE = model.QMZMYE;
                            }
                            if (!string.IsNullOrEmpty(model.NCZMYE) && !model.NCZMYE.Equals("— —"))
                            {
                                Model.NCZMYE = model.NCZMYE;
                            }
                            (Model as BaseEntity).BES = (model as BaseEntity).BES;

                            NotionsYFZGXCMXB.Add(Model);
                        }

                        EntitysDic.Add("NotionsYFZGXCMXB", NotionsYFZGXCMXB);

                        #endregion

                        #region 预交税费明细表
                        //预交税费明细表

                        List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> NotionsYJSFMXB = new List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>();

                        foreach (NotionsYJSFMXBEntity model in rdgNotionsYJSFMXB.DataSource)
                        {
                            UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity Model = new UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity();
                            Model.CZWDBH = CZWDBH;
                            Model.ZJ = model.ZJ;
                            Model.BBXMBM = null;
                            Model.BBXMMC = model.Project.Trim();
                            Model.CZWDXH = Convert.ToInt16(model.ID);
                            if (!string.IsNullOrEmpty(model.QMZMYE) && !model.QMZMYE.Equals("— —"))
                            {
                                Model.QMZMYE = model.QMZMYE;
                            }
                            // QCZMYE is used here, matching the other method.
                            if (!string.IsNullOrEmpty(model.QCZMYE) && !model.QCZMYE.Equals("— —"))
                            {
                                Model.QCZMYE = model.QCZMYE;
                            }
                            (Model as BaseEntity).BES = (model as BaseEntity).BES;

                            NotionsYJSFMXB.Add(Model);
                        }

                        EntitysDic.Add("NotionsYJSFMXB", NotionsYJSFMXB);

                        #endregion

                        #region  利润分配表
                        //利润分配表

                        List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity> NotionsLRFPB = new List<UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity>();

                        foreach (NotionsLRFPBEntity model in rdgNotionsLRFPB.DataSource)
                        {
                            UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity Model = new UC_SB_JRQYCWBB_XQYFZ_LRFPBEntity();
                            Model.CZWDBH = CZWDBH;
                            Model.ZJ = model.ZJ;
                            Model.BBXMBM = null;
                            Model.BBXMMC = model.Project.Trim();
                            Model.CZWDXH = Convert.ToInt16(model.ID);


                            // The profit amounts BNJE and SNJE are copied as text.
                            if (!string.IsNullOrEmpty(model.BNJE) && !model.BNJE.Equals("— —"))
                            {
                                Model.BNJE = model.BNJE;
                            }
                            if (!string.IsNullOrEmpty(model.SNJE) && !model.SNJE.Equals("— —"))
                            {
                                Model.SNJE = model.SNJE;
                            }



                            (Model as BaseEntity).BES = (model as BaseEntity).BES;

                            NotionsLRFPB.Add(Model);
                        }

                        EntitysDic.Add("NotionsLRFPB", NotionsLRFPB);

                        #endregion
                        // All seven lists are in the dictionary when this break is reached.
                        break;

                    default:
                        break;
                }
                // An empty dictionary means the category was not "07"; for "07" all seven keys are
                // present, and an empty grid shows as an empty list.
                return EntitysDic;
            }
            catch (Exception ex)
            {
                // Passes the failure on to the caller, as the other method does.
                throw ex;

            }

        }
    }
}
