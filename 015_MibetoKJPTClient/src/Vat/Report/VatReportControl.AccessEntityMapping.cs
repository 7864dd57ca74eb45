/*
 * Collects the rows shown in the VAT report grids and turns each row into the matching declaration
 * entity, gathering the results into one dictionary keyed by a fixed name per form.
 * ReportTemplateToReportAccessEntity walks each grid's DataSource in turn and creates one target
 * entity per row. Each entity is stamped with the caller's CZWDBH and gets its key, sequence
 * number and BES copied from the row. Value columns are copied only when they hold real data
 * rather than a placeholder mark. Each finished list is added under its key and the whole
 * dictionary is returned, so the grids must already be filled when the method runs; it assigns
 * nothing back to them.
 */
namespace Mibeto.KJPT.Client.Vat.Report
{

    using System;
    using System.Collections.Generic;
    #region Using

    using System.Windows;


    #endregion

    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : System.Windows.Controls.UserControl
    {

        #region 报表方法

        /// <summary>
        /// Builds the entity dictionary for one submission identified by CZWDBH. Every entity
        /// created here gets that same CZWDBH, which is what ties the returned lists together. Each
        /// call returns a new dictionary with new entity objects. Value strings are assigned from
        /// the grid rows as they are, not parsed, so amounts keep the exact text the grid holds.
        /// The first conversion or cast that fails throws out of the method, and no partial
        /// dictionary is returned.
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Keys are fixed string literals, each added exactly once. Dictionary.Add throws
            // ArgumentException on a repeated key, so any new section needs a name not already
            // used below. Code reading the result must look each list up by its exact key and cast
            // the object value back to the concrete List type built here.
            Dictionary<string, object> FormRepor = new Dictionary<string, object>();
            //增值税纳税人申报表
            List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBZBEntity> UC_SB_YBNSR_ZZSSBZB_201604 = new List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBZBEntity>();
            // The explicit loop type casts each DataSource item to VATScheduleMasterEntity, so a
            // row of another type throws InvalidCastException, and a null DataSource makes foreach
            // throw. An empty grid still yields an empty list under its key, so every key below is
            // present in the result whatever the grids contain.
            foreach (Mibeto.KJPT.ClientEntity.VATScheduleMasterEntity entity in this.rdgVATScheduleMaster.DataSource)
            {
                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBZBEntity _UC_SB_YBNSR_ZZSSBZBEntity = new ClientEntity.UC_SB_YBNSR_ZZSSBZBEntity();
                // CZWDBH comes from the argument, not from the row, so every master-table entity
                // points at the same submission.
                _UC_SB_YBNSR_ZZSSBZBEntity.CZWDBH = CZWDBH;
                _UC_SB_YBNSR_ZZSSBZBEntity.ZJ = entity.ZJ;
                // For this table the item code comes from the row's Field column and the name from
                // Project2. Later sections fill the same two targets from other source columns, so
                // each section's mapping has to be checked on its own.
                _UC_SB_YBNSR_ZZSSBZBEntity.BBXMBM = entity.Field;
                _UC_SB_YBNSR_ZZSSBZBEntity.BBXMMC = entity.Project2;
                // Convert.ToInt32 turns the row ID into the sequence number; for example an ID of
                // 3 or "3" gives CZWDXH 3. An ID that Convert cannot read, such as non-numeric
                // text, throws and aborts the whole mapping.
                _UC_SB_YBNSR_ZZSSBZBEntity.CZWDXH = Convert.ToInt32(entity.ID);
                //收入
                if (!string.IsNullOrEmpty(entity.OrdinaryMTD) && !entity.OrdinaryMTD.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBZBEntity.BYYBHW = entity.OrdinaryMTD;
                // Each value column goes through the same two-part test. IsNullOrEmpty runs first,
                // so with && short-circuiting Equals is never called on null. The exact text "—
                // —", used as a not-applicable mark, is then skipped. String.Equals is an ordinal,
                // case-sensitive match, so a mark with other spacing or dash characters passes
                // through as a value. A skipped target is simply not assigned and keeps whatever
                // the new entity already holds.
                if (!string.IsNullOrEmpty(entity.OrdinaryYTD) && !entity.OrdinaryYTD.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBZBEntity.LJYBHW = entity.OrdinaryYTD;
                if (!string.IsNullOrEmpty(entity.IsTheBackMTD) && !entity.IsTheBackMTD.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBZBEntity.BYJZJT = entity.IsTheBackMTD;
                if (!string.IsNullOrEmpty(entity.IsTheBackYTD) && !entity.IsTheBackYTD.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBZBEntity.LJJZJT = entity.IsTheBackYTD;
                 // BES is copied without any check, so a null or placeholder value in it reaches
                 // the entity unchanged.
                 _UC_SB_YBNSR_ZZSSBZBEntity.BES=entity.BES;


                // Entities are appended in DataSource enumeration order, so list order follows the
                // grid, not CZWDXH.
                UC_SB_YBNSR_ZZSSBZB_201604.Add(_UC_SB_YBNSR_ZZSSBZBEntity);
            }
            // This key carries the _201604 suffix, while some later keys such as VATSchedule1,
            // VATFB5 and VATFixedAssets do not. Readers match keys exactly, so each name must stay
            // as written.
            FormRepor.Add("VATScheduleMaster_201604", UC_SB_YBNSR_ZZSSBZB_201604);

            //增值税纳税申报表附列资料（一）
            List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB1Entity> UC_SB_YBNSR_ZZSSBFB1_201604 = new List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB1Entity>();
            // Schedule 1 follows the master-table pattern, but with four name columns and a longer
            // set of amount columns.
            foreach (Mibeto.KJPT.ClientEntity.VATSchedule1Entity entity1 in this.rdgVATSchedule1.DataSource)
            {
                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB1Entity _UC_SB_YBNSR_ZZSSBFB1Entity = new ClientEntity.UC_SB_YBNSR_ZZSSBFB1Entity();
                _UC_SB_YBNSR_ZZSSBFB1Entity.CZWDBH = CZWDBH;
                _UC_SB_YBNSR_ZZSSBFB1Entity.ZJ = entity1.ZJ;
                // Project5 supplies the item code, and Project1 to Project4 fill the name fields
                // BBXMMC1 to BBXMMC4 in the same order.
                _UC_SB_YBNSR_ZZSSBFB1Entity.BBXMBM = entity1.Project5;
                _UC_SB_YBNSR_ZZSSBFB1Entity.BBXMMC1 = entity1.Project1;
                _UC_SB_YBNSR_ZZSSBFB1Entity.BBXMMC2 = entity1.Project2;
                _UC_SB_YBNSR_ZZSSBFB1Entity.BBXMMC3 = entity1.Project3;
                _UC_SB_YBNSR_ZZSSBFB1Entity.BBXMMC4 = entity1.Project4;
                // The row ID becomes the sequence number through Convert.ToInt32, with the same
                // throw on unreadable input as in the master table.
                _UC_SB_YBNSR_ZZSSBFB1Entity.CZWDXH = Convert.ToInt32(entity1.ID); ;
                // The amount columns come in pairs. Each Saleroom column fills a field ending in
                // _XS and the matching SalesTax column fills the field ending in _SE; for example
                // VATSaleroom goes to KJZP_XS and VATSalesTax to KJZP_SE. Other, No, Check, Total
                // and After follow the same split into the KJQTFP, WKJFP, NSJCTZ, HJ and KCH
                // fields. Every pair skips empty cells and the "— —" mark independently.
                if (!string.IsNullOrEmpty(entity1.VATSaleroom) && !entity1.VATSaleroom.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB1Entity.KJZP_XS = entity1.VATSaleroom;
                if (!string.IsNullOrEmpty(entity1.VATSalesTax) && !entity1.VATSalesTax.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB1Entity.KJZP_SE = entity1.VATSalesTax;
                if (!string.IsNullOrEmpty(entity1.OtherSaleroom) && !entity1.OtherSaleroom.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB1Entity.KJQTFP_XS = entity1.OtherSaleroom;
                if (!string.IsNullOrEmpty(entity1.OtherSalesTax) && !entity1.OtherSalesTax.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB1Entity.KJQTFP_SE = entity1.OtherSalesTax;
                if (!string.IsNullOrEmpty(entity1.NoSaleroom) && !entity1.NoSaleroom.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB1Entity.WKJFP_XS = entity1.NoSaleroom;
                if (!string.IsNullOrEmpty(entity1.NoSalesTax) && !entity1.NoSalesTax.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB1Entity.WKJFP_SE = entity1.NoSalesTax;
                if (!string.IsNullOrEmpty(entity1.CheckSaleroom) && !entity1.CheckSaleroom.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB1Entity.NSJCTZ_XS = entity1.CheckSaleroom;
                if (!string.IsNullOrEmpty(entity1.CheckSalesTax) && !entity1.CheckSalesTax.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB1Entity.NSJCTZ_SE = entity1.CheckSalesTax;
                if (!string.IsNullOrEmpty(entity1.TotalSaleroom) && !entity1.TotalSaleroom.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB1Entity.HJ_XS = entity1.TotalSaleroom;
                if (!string.IsNullOrEmpty(entity1.TotalSalesTax) && !entity1.TotalSalesTax.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB1Entity.HJ_SE = entity1.TotalSalesTax;
                // TotalLeviedInTotal and ActualAmount are not part of a pair; they fill the single
                // fields HJ_JSHJ and KCJE.
                if (!string.IsNullOrEmpty(entity1.TotalLeviedInTotal) && !entity1.TotalLeviedInTotal.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB1Entity.HJ_JSHJ = entity1.TotalLeviedInTotal;
                if (!string.IsNullOrEmpty(entity1.ActualAmount) && !entity1.ActualAmount.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB1Entity.KCJE = entity1.ActualAmount;
                if (!string.IsNullOrEmpty(entity1.AfterSaleroom) && !entity1.AfterSaleroom.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB1Entity.KCH_XS = entity1.AfterSaleroom;
                if (!string.IsNullOrEmpty(entity1.AfterSalesTax) && !entity1.AfterSalesTax.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB1Entity.KCH_SE = entity1.AfterSalesTax;
                // As in the master table, BES is copied unconditionally.
                _UC_SB_YBNSR_ZZSSBFB1Entity.BES = entity1.BES;
                UC_SB_YBNSR_ZZSSBFB1_201604.Add(_UC_SB_YBNSR_ZZSSBFB1Entity);
            }
            // This key has no _201604 suffix.
            FormRepor.Add("VATSchedule1", UC_SB_YBNSR_ZZSSBFB1_201604);



            //增值税纳税申报表附列资料（二）
            List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB201Entity> UC_SB_YBNSR_ZZSSBFB201_201604 = new List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB201Entity>();
            // Schedule 2 is assembled from four separate grids, MX1 to MX4, each with its own
            // entity type and key. Offsets added to their IDs make the four parts share one
            // running sequence numbering, as shown below.
            foreach (Mibeto.KJPT.ClientEntity.VATSchedule2_MX1Entity entity2_MX1 in this.rdgVATSchedule2_MX1.DataSource)
            {
                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB201Entity _UC_SB_YBNSR_ZZSSBFB201Entity = new ClientEntity.UC_SB_YBNSR_ZZSSBFB201Entity();
                _UC_SB_YBNSR_ZZSSBFB201Entity.CZWDBH = CZWDBH;
                _UC_SB_YBNSR_ZZSSBFB201Entity.ZJ = entity2_MX1.ZJ;
                // In all four parts the item code comes from ColumnNumber and the name from
                // Project.
                _UC_SB_YBNSR_ZZSSBFB201Entity.BBXMBM = entity2_MX1.ColumnNumber;
                _UC_SB_YBNSR_ZZSSBFB201Entity.BBXMMC = entity2_MX1.Project;
                // Part one uses its own ID as the sequence number, with no offset.
                _UC_SB_YBNSR_ZZSSBFB201Entity.CZWDXH = Convert.ToInt32(entity2_MX1.ID);
                // Copies, Money and TaxAmount map to SBDKFS, SBDKXS and SBDKSE. Parts three and
                // four map the same three source columns to their DDDK and QTJX fields.
                if (!string.IsNullOrEmpty(entity2_MX1.Copies) && !entity2_MX1.Copies.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB201Entity.SBDKFS = entity2_MX1.Copies;
                if (!string.IsNullOrEmpty(entity2_MX1.Money) && !entity2_MX1.Money.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB201Entity.SBDKXS = entity2_MX1.Money;
                if (!string.IsNullOrEmpty(entity2_MX1.TaxAmount) && !entity2_MX1.TaxAmount.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB201Entity.SBDKSE = entity2_MX1.TaxAmount;
                _UC_SB_YBNSR_ZZSSBFB201Entity.BES = entity2_MX1.BES;
                UC_SB_YBNSR_ZZSSBFB201_201604.Add(_UC_SB_YBNSR_ZZSSBFB201Entity);
            }
            // Each schedule 2 part is stored under its own key rather than in one combined list.
            FormRepor.Add("VATSchedule2_MX1_201604", UC_SB_YBNSR_ZZSSBFB201_201604);
            //增值税纳税申报表附列资料（二）
            List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB202Entity> UC_SB_YBNSR_ZZSSBFB202_201604 = new List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB202Entity>();
            // Part two carries only a TaxAmount value column.
            foreach (Mibeto.KJPT.ClientEntity.VATSchedule2_MX2Entity entity2_MX2 in this.rdgVATSchedule2_MX2.DataSource)
            {
                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB202Entity _UC_SB_YBNSR_ZZSSBFB202Entity = new ClientEntity.UC_SB_YBNSR_ZZSSBFB202Entity();
                _UC_SB_YBNSR_ZZSSBFB202Entity.CZWDBH = CZWDBH;
                _UC_SB_YBNSR_ZZSSBFB202Entity.ZJ = entity2_MX2.ZJ;
                _UC_SB_YBNSR_ZZSSBFB202Entity.BBXMBM = entity2_MX2.ColumnNumber;
                _UC_SB_YBNSR_ZZSSBFB202Entity.BBXMMC = entity2_MX2.Project;
                // The sequence number is the row ID plus 12, so ID 1 becomes 13 and ID 5 becomes
                // 17. The inner conversion does the arithmetic, and the outer conversion leaves
                // the already-int value unchanged. These numbers stay distinct from part one only
                // while part one's IDs stay at 12 or below.
                _UC_SB_YBNSR_ZZSSBFB202Entity.CZWDXH = Convert.ToInt32(Convert.ToInt32(entity2_MX2.ID) + 12);
                // TaxAmount goes to JXZCSE.
                if (!string.IsNullOrEmpty(entity2_MX2.TaxAmount) && !entity2_MX2.TaxAmount.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB202Entity.JXZCSE = entity2_MX2.TaxAmount;
                _UC_SB_YBNSR_ZZSSBFB202Entity.BES = entity2_MX2.BES;
                UC_SB_YBNSR_ZZSSBFB202_201604.Add(_UC_SB_YBNSR_ZZSSBFB202Entity);
            }
            FormRepor.Add("VATSchedule2_MX2_201604", UC_SB_YBNSR_ZZSSBFB202_201604);
            //增值税纳税申报表附列资料（二）
            List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB203Entity> UC_SB_YBNSR_ZZSSBFB203_201604 = new List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB203Entity>();
            foreach (Mibeto.KJPT.ClientEntity.VATSchedule2_MX3Entity entity2_MX3 in this.rdgVATSchedule2_MX3.DataSource)
            {
                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB203Entity _UC_SB_YBNSR_ZZSSBFB203Entity = new ClientEntity.UC_SB_YBNSR_ZZSSBFB203Entity();
                _UC_SB_YBNSR_ZZSSBFB203Entity.CZWDBH = CZWDBH;
                _UC_SB_YBNSR_ZZSSBFB203Entity.ZJ = entity2_MX3.ZJ;
                _UC_SB_YBNSR_ZZSSBFB203Entity.BBXMBM = entity2_MX3.ColumnNumber;
                _UC_SB_YBNSR_ZZSSBFB203Entity.BBXMMC = entity2_MX3.Project;
                // Offset 23: part three's ID 1 becomes 24, just after part two's ID 11, which maps
                // to 23. Numbers stay distinct only while part two's IDs stay at 11 or below.
                _UC_SB_YBNSR_ZZSSBFB203Entity.CZWDXH = Convert.ToInt32(Convert.ToInt32(entity2_MX3.ID) + 23);
                // Same three source columns as part one, filling DDDKFS, DDDKXS and DDDKSE.
                if (!string.IsNullOrEmpty(entity2_MX3.Copies) && !entity2_MX3.Copies.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB203Entity.DDDKFS = entity2_MX3.Copies;
                if (!string.IsNullOrEmpty(entity2_MX3.Money) && !entity2_MX3.Money.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB203Entity.DDDKXS = entity2_MX3.Money;
                if (!string.IsNullOrEmpty(entity2_MX3.TaxAmount) && !entity2_MX3.TaxAmount.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB203Entity.DDDKSE =entity2_MX3.TaxAmount;
                _UC_SB_YBNSR_ZZSSBFB203Entity.BES = entity2_MX3.BES;
                UC_SB_YBNSR_ZZSSBFB203_201604.Add(_UC_SB_YBNSR_ZZSSBFB203Entity);
            }
            FormRepor.Add("VATSchedule2_MX3_201604", UC_SB_YBNSR_ZZSSBFB203_201604);
            //增值税纳税申报表附列资料（二）
            List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB204Entity> UC_SB_YBNSR_ZZSSBFB204_201604 = new List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB204Entity>();
            foreach (Mibeto.KJPT.ClientEntity.VATSchedule2_MX4Entity entity2_MX4 in this.rdgVATSchedule2_MX4.DataSource)
            {
                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB204Entity _UC_SB_YBNSR_ZZSSBFB204Entity = new ClientEntity.UC_SB_YBNSR_ZZSSBFB204Entity();
                _UC_SB_YBNSR_ZZSSBFB204Entity.CZWDBH = CZWDBH;
                _UC_SB_YBNSR_ZZSSBFB204Entity.ZJ = entity2_MX4.ZJ;
                _UC_SB_YBNSR_ZZSSBFB204Entity.BBXMBM = entity2_MX4.ColumnNumber;
                _UC_SB_YBNSR_ZZSSBFB204Entity.BBXMMC = entity2_MX4.Project;
                // Offset 34: part four's ID 1 becomes 35, just after part three's ID 11, which
                // maps to 34.
                _UC_SB_YBNSR_ZZSSBFB204Entity.CZWDXH = Convert.ToInt32(Convert.ToInt32(entity2_MX4.ID) + 34);
                // Copies, Money and TaxAmount fill QTJXFS, QTJXXS and QTJXSE.
                if (!string.IsNullOrEmpty(entity2_MX4.Copies) && !entity2_MX4.Copies.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB204Entity.QTJXFS = entity2_MX4.Copies;
                if (!string.IsNullOrEmpty(entity2_MX4.Money) && !entity2_MX4.Money.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB204Entity.QTJXXS = entity2_MX4.Money;
                if (!string.IsNullOrEmpty(entity2_MX4.TaxAmount) && !entity2_MX4.TaxAmount.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB204Entity.QTJXSE = entity2_MX4.TaxAmount;
                _UC_SB_YBNSR_ZZSSBFB204Entity.BES = entity2_MX4.BES;
                UC_SB_YBNSR_ZZSSBFB204_201604.Add(_UC_SB_YBNSR_ZZSSBFB204Entity);
            }
            FormRepor.Add("VATSchedule2_MX4_201604", UC_SB_YBNSR_ZZSSBFB204_201604);



            //增值税纳税申报表附列资料（三）
            List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB3Entity> UC_SB_YBNSR_ZZSSBFB3_201604 = new List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB3Entity>();
            // Schedule 3 rows carry one sales column plus a set of balance columns.
            foreach (Mibeto.KJPT.ClientEntity.VATSchedule3Entity entity3 in this.rdgVATSchedule3.DataSource)
            {
                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB3Entity _UC_SB_YBNSR_ZZSSBFB3Entity = new ClientEntity.UC_SB_YBNSR_ZZSSBFB3Entity();
                _UC_SB_YBNSR_ZZSSBFB3Entity.CZWDBH = CZWDBH;
                _UC_SB_YBNSR_ZZSSBFB3Entity.ZJ = entity3.ZJ;
                // The item code is the ID's text form, so BBXMBM and CZWDXH hold the same number,
                // once as a string and once as an int. For example, ID 7 gives "7" and 7.
                _UC_SB_YBNSR_ZZSSBFB3Entity.BBXMBM = entity3.ID.ToString();
                _UC_SB_YBNSR_ZZSSBFB3Entity.BBXMMC = entity3.Project;
                _UC_SB_YBNSR_ZZSSBFB3Entity.CZWDXH = Convert.ToInt32(entity3.ID);
                // DutyFreeSales goes to BQYSFWJSHJE. The other five columns map to the balance
                // fields QCYE, BQFSE, BQYDJSE, BQSJDJSE and QMYE, the same targets schedule 4
                // fills from identically named columns.
                if (!string.IsNullOrEmpty(entity3.DutyFreeSales) && !entity3.DutyFreeSales.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB3Entity.BQYSFWJSHJE = entity3.DutyFreeSales;
                if (!string.IsNullOrEmpty(entity3.InitialBalance) && !entity3.InitialBalance.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB3Entity.QCYE =entity3.InitialBalance;
                if (!string.IsNullOrEmpty(entity3.CurrentPeriod) && !entity3.CurrentPeriod.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB3Entity.BQFSE =entity3.CurrentPeriod;
                if (!string.IsNullOrEmpty(entity3.ThisAmountShallBeDeducted) && !entity3.ThisAmountShallBeDeducted.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB3Entity.BQYDJSE =entity3.ThisAmountShallBeDeducted;
                if (!string.IsNullOrEmpty(entity3.TheActualAmountDeducted) && !entity3.TheActualAmountDeducted.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB3Entity.BQSJDJSE= entity3.TheActualAmountDeducted;
                if (!string.IsNullOrEmpty(entity3.EndingBalance) && !entity3.EndingBalance.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB3Entity.QMYE = entity3.EndingBalance;
                _UC_SB_YBNSR_ZZSSBFB3Entity.BES = entity3.BES;
                UC_SB_YBNSR_ZZSSBFB3_201604.Add(_UC_SB_YBNSR_ZZSSBFB3Entity);
            }
            // Both schedule 3 and schedule 4 keys carry the _201604 suffix.
            FormRepor.Add("VATSchedule3_201604", UC_SB_YBNSR_ZZSSBFB3_201604);


            //增值税纳税申报表附列资料（四——税额抵减情况表）
            List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB4Entity> UC_SB_YBNSR_ZZSSBFB4_201604 = new List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB4Entity>();
            // Schedule 4 has the same five balance columns as schedule 3, without the sales
            // column.
            foreach (Mibeto.KJPT.ClientEntity.VATSchedule4Entity entity4 in this.rdgVATSchedule4.DataSource)
            {
                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB4Entity _UC_SB_YBNSR_ZZSSBFB4Entity = new ClientEntity.UC_SB_YBNSR_ZZSSBFB4Entity();
                _UC_SB_YBNSR_ZZSSBFB4Entity.CZWDBH = CZWDBH;
                _UC_SB_YBNSR_ZZSSBFB4Entity.ZJ = entity4.ZJ;
                // Here the item code comes from NumericalOrder rather than from ID.
                _UC_SB_YBNSR_ZZSSBFB4Entity.BBXMBM = entity4.NumericalOrder;
                _UC_SB_YBNSR_ZZSSBFB4Entity.BBXMMC = entity4.Project;
                _UC_SB_YBNSR_ZZSSBFB4Entity.CZWDXH = Convert.ToInt32(entity4.ID);
                if (!string.IsNullOrEmpty(entity4.InitialBalance) && !entity4.InitialBalance.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB4Entity.QCYE =entity4.InitialBalance;
                if (!string.IsNullOrEmpty(entity4.CurrentPeriod) && !entity4.CurrentPeriod.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB4Entity.BQFSE =entity4.CurrentPeriod;
                if (!string.IsNullOrEmpty(entity4.ThisAmountShallBeDeducted) && !entity4.ThisAmountShallBeDeducted.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB4Entity.BQYDJSE = entity4.ThisAmountShallBeDeducted;
                if (!string.IsNullOrEmpty(entity4.TheActualAmountDeducted) && !entity4.TheActualAmountDeducted.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB4Entity.BQSJDJSE = entity4.TheActualAmountDeducted;
                if (!string.IsNullOrEmpty(entity4.EndingBalance) && !entity4.EndingBalance.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBFB4Entity.QMYE = entity4.EndingBalance;
                _UC_SB_YBNSR_ZZSSBFB4Entity.BES = entity4.BES;
                UC_SB_YBNSR_ZZSSBFB4_201604.Add(_UC_SB_YBNSR_ZZSSBFB4Entity);
            }
            FormRepor.Add("VATSchedule4_201604", UC_SB_YBNSR_ZZSSBFB4_201604);


            //增值税纳税申报表附列资料（五——本期抵扣进项税额结构明细表）
            List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB5Entity> UC_SB_YBNSR_ZZSSBFB5 = new List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB5Entity>();
            // In this grid the placeholder is "*" rather than "— —". Only empty cells and "*" are
            // skipped, so a "— —" cell here would be copied as a value.
            foreach (Mibeto.KJPT.ClientEntity.VATFB5Entity entityFB5 in this.rdgVATFB5.DataSource)
            {
                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBFB5Entity _UC_SB_YBNSR_ZZSSBFB5Entity = new ClientEntity.UC_SB_YBNSR_ZZSSBFB5Entity();
                _UC_SB_YBNSR_ZZSSBFB5Entity.CZWDBH = CZWDBH;
                // No item code or name is set for this section; only key, sequence number, amounts
                // and BES.
                _UC_SB_YBNSR_ZZSSBFB5Entity.ZJ = entityFB5.ZJ;
                // CZWDXH is assigned only when the ID's text is non-empty and the ID does not
                // equal "*"; otherwise it is left unassigned. Convert.ToInt16 limits the value to
                // the 16-bit range, so an ID above 32767 throws OverflowException.
                if (!string.IsNullOrEmpty(entityFB5.ID.ToString()) && (!entityFB5.ID.Equals("*")))
                    _UC_SB_YBNSR_ZZSSBFB5Entity.CZWDXH = Convert.ToInt16(entityFB5.ID);
                // Each of the six columns is copied to the property of the same name on the target
                // entity.
                if (!string.IsNullOrEmpty(entityFB5.QCDDKBDCJXSE) && !entityFB5.QCDDKBDCJXSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSSBFB5Entity.QCDDKBDCJXSE = entityFB5.QCDDKBDCJXSE;
                if (!string.IsNullOrEmpty(entityFB5.BQBDCJXSEZJE) && !entityFB5.BQBDCJXSEZJE.Equals("*"))
                    _UC_SB_YBNSR_ZZSSBFB5Entity.BQBDCJXSEZJE = entityFB5.BQBDCJXSEZJE;
                if (!string.IsNullOrEmpty(entityFB5.BQKDKBDCJXSE) && !entityFB5.BQKDKBDCJXSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSSBFB5Entity.BQKDKBDCJXSE = entityFB5.BQKDKBDCJXSE;
                if (!string.IsNullOrEmpty(entityFB5.BQYYBDDKJXSE) && !entityFB5.BQYYBDDKJXSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSSBFB5Entity.BQYYBDDKJXSE = entityFB5.BQYYBDDKJXSE;
                if (!string.IsNullOrEmpty(entityFB5.QMDDKBDCJXSE) && !entityFB5.QMDDKBDCJXSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSSBFB5Entity.QMDDKBDCJXSE = entityFB5.QMDDKBDCJXSE;
                if (!string.IsNullOrEmpty(entityFB5.BQZCDDDKBDCJXSE) && !entityFB5.BQZCDDDKBDCJXSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSSBFB5Entity.BQZCDDDKBDCJXSE = entityFB5.BQZCDDDKBDCJXSE;
                _UC_SB_YBNSR_ZZSSBFB5Entity.BES = entityFB5.BES;
                UC_SB_YBNSR_ZZSSBFB5.Add(_UC_SB_YBNSR_ZZSSBFB5Entity);
            }
            FormRepor.Add("VATFB5", UC_SB_YBNSR_ZZSSBFB5);

            //固定资产抵减额情况表
            List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBGDZCEntity> UC_SB_YBNSR_ZZSSBGDZC = new List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBGDZCEntity>();
            // Fixed-asset rows have two amount columns.
            foreach (Mibeto.KJPT.ClientEntity.VATFixedAssetsEntity entityFA in this.rdgVATFixedAssets.DataSource)
            {

                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBGDZCEntity _UC_SB_YBNSR_ZZSSBGDZCEntity = new ClientEntity.UC_SB_YBNSR_ZZSSBGDZCEntity();
                _UC_SB_YBNSR_ZZSSBGDZCEntity.CZWDBH = CZWDBH;
                _UC_SB_YBNSR_ZZSSBGDZCEntity.ZJ = entityFA.ZJ;
                // The item code is set to null for every fixed-asset row; only the name comes from
                // the grid.
                _UC_SB_YBNSR_ZZSSBGDZCEntity.BBXMBM = null;
                _UC_SB_YBNSR_ZZSSBGDZCEntity.BBXMMC = entityFA.Project;
                _UC_SB_YBNSR_ZZSSBGDZCEntity.CZWDXH = Convert.ToInt32(entityFA.ID);
                // InputTax goes to GDZCSE and InputTaxTotal to GDZCSELJ, both with the "— —" test.
                if (!string.IsNullOrEmpty(entityFA.InputTax) && !entityFA.InputTax.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBGDZCEntity.GDZCSE = entityFA.InputTax;
                if (!string.IsNullOrEmpty(entityFA.InputTaxTotal) && !entityFA.InputTaxTotal.Equals("— —"))
                    _UC_SB_YBNSR_ZZSSBGDZCEntity.GDZCSELJ = entityFA.InputTaxTotal;
                _UC_SB_YBNSR_ZZSSBGDZCEntity.BES = entityFA.BES;
                UC_SB_YBNSR_ZZSSBGDZC.Add(_UC_SB_YBNSR_ZZSSBGDZCEntity);
            }
            FormRepor.Add("VATFixedAssets", UC_SB_YBNSR_ZZSSBGDZC);

            //本期抵扣进项税额明细表
            List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB = new List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>();
            foreach (Mibeto.KJPT.ClientEntity.VATBQDKJXSEJGMXBEntity entityJHZZS in this.rdgVATBQDKJXSEJGMXB.DataSource)
            {
                // This section uses an object initializer and no placeholder tests. XM, LC, JE and
                // SE are copied as they stand, so empty cells or marks reach the entity unchanged.
                // CZWDXH goes through Convert.ToInt16, with the same 16-bit limit as in FB5.
                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity _UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity = new ClientEntity.UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity()
                {
                    ZJ=entityJHZZS.ZJ,
                    CZWDBH=CZWDBH,
                    CZWDXH=Convert.ToInt16(entityJHZZS.ID),
                    XM=entityJHZZS.XM,
                    LC =entityJHZZS.LC,
                    JE = entityJHZZS.JE,
                    SE = entityJHZZS.SE,
                    BES = entityJHZZS.BES
                };
                UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB.Add(_UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity);          
            }
            FormRepor.Add("VATBQDKJXSEJGMXB", UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB);

            //减免数额明细一
            List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity> UC_SB_YBNSR_ZZSJMSSBMXB_MX1 = new List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity>();
            // In this grid both "— —" and "*" count as placeholders, so each value column needs a
            // three-part test.
            foreach (Mibeto.KJPT.ClientEntity.VATJSMSSBB_MX1Entity entityJSMSSBB_MX1 in this.rdgVATJSMSSBB_MX1.DataSource)
            {
                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity _UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity = new ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity();
                _UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity.CZWDBH = CZWDBH;
                _UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity.ZJ = entityJSMSSBB_MX1.ZJ;
                // The three checks run left to right with &&, so neither Equals runs on a null or
                // empty value.
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX1.BQFSE) && !entityJSMSSBB_MX1.BQFSE.Equals("— —") && !entityJSMSSBB_MX1.BQFSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity.BQFSE = entityJSMSSBB_MX1.BQFSE;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX1.BQSJDJSE) && !entityJSMSSBB_MX1.BQSJDJSE.Equals("— —") && !entityJSMSSBB_MX1.BQSJDJSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity.BQSJDJSE = entityJSMSSBB_MX1.BQSJDJSE;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX1.BQYDJSE) && !entityJSMSSBB_MX1.BQYDJSE.Equals("— —") && !entityJSMSSBB_MX1.BQYDJSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity.BQYDJSE = entityJSMSSBB_MX1.BQYDJSE;
                // ID is assigned without conversion, so its type must already match CZWDXH. Its
                // position among the value copies has no effect, because each assignment is
                // independent.
                _UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity.CZWDXH = entityJSMSSBB_MX1.ID;
                // The JSXZDM and JSXZMC columns copy into fields of the same name.
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX1.JSXZDM) && !entityJSMSSBB_MX1.JSXZDM.Equals("— —") && !entityJSMSSBB_MX1.JSXZDM.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity.JSXZDM = entityJSMSSBB_MX1.JSXZDM;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX1.JSXZMC) && !entityJSMSSBB_MX1.JSXZMC.Equals("— —") && !entityJSMSSBB_MX1.JSXZMC.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity.JSXZMC = entityJSMSSBB_MX1.JSXZMC;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX1.QCYE) && !entityJSMSSBB_MX1.QCYE.Equals("— —") && !entityJSMSSBB_MX1.QCYE.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity.QCYE = entityJSMSSBB_MX1.QCYE;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX1.QMYE) && !entityJSMSSBB_MX1.QMYE.Equals("— —") && !entityJSMSSBB_MX1.QMYE.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity.QMYE = entityJSMSSBB_MX1.QMYE;

                _UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity.BES = entityJSMSSBB_MX1.BES;
                UC_SB_YBNSR_ZZSJMSSBMXB_MX1.Add(_UC_SB_YBNSR_ZZSJMSSBMXB_MX1Entity);
            }
            FormRepor.Add("VATJSMSSBB_MX1", UC_SB_YBNSR_ZZSJMSSBMXB_MX1);

            //减免数额明细二
            List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity> UC_SB_YBNSR_ZZSJMSSBMXB_MX2 = new List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>();
            // Same "— —" and "*" filtering as MX1. CZWDXH again takes the ID directly.
            foreach (Mibeto.KJPT.ClientEntity.VATJSMSSBB_MX2Entity entityJSMSSBB_MX2 in this.rdgVATJSMSSBB_MX2.DataSource)
            {
                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity _UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity = new ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity();
                _UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity.CZWDBH = CZWDBH;
                _UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity.ZJ = entityJSMSSBB_MX2.ZJ;
                _UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity.CZWDXH = entityJSMSSBB_MX2.ID;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX2.JXSE) && !entityJSMSSBB_MX2.JXSE.Equals("— —") && !entityJSMSSBB_MX2.JXSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity.JXSE = entityJSMSSBB_MX2.JXSE;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX2.KCHMSXSE) && !entityJSMSSBB_MX2.KCHMSXSE.Equals("— —") && !entityJSMSSBB_MX2.KCHMSXSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity.KCHMSXSE = entityJSMSSBB_MX2.KCHMSXSE;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX2.MSE) && !entityJSMSSBB_MX2.MSE.Equals("— —") && !entityJSMSSBB_MX2.MSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity.MSE = entityJSMSSBB_MX2.MSE;
                // MSXZDM and MSXZMC land in JSXZDM and JSXZMC, the same target fields MX1 fills
                // from its own JSXZDM and JSXZMC columns.
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX2.MSXZDM) && !entityJSMSSBB_MX2.MSXZDM.Equals("— —") && !entityJSMSSBB_MX2.MSXZDM.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity.JSXZDM = entityJSMSSBB_MX2.MSXZDM;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX2.MSXZMC) && !entityJSMSSBB_MX2.MSXZMC.Equals("— —") && !entityJSMSSBB_MX2.MSXZMC.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity.JSXZMC = entityJSMSSBB_MX2.MSXZMC;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX2.MZXSE) && !entityJSMSSBB_MX2.MZXSE.Equals("— —") && !entityJSMSSBB_MX2.MZXSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity.MZXSE = entityJSMSSBB_MX2.MZXSE;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX2.SJKCJE) && !entityJSMSSBB_MX2.SJKCJE.Equals("— —") && !entityJSMSSBB_MX2.SJKCJE.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity.SJKCJE = entityJSMSSBB_MX2.SJKCJE;

                // BES is still copied without a check.
                _UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity.BES = entityJSMSSBB_MX2.BES;
                UC_SB_YBNSR_ZZSJMSSBMXB_MX2.Add(_UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity);
            }
            FormRepor.Add("VATJSMSSBB_MX2", UC_SB_YBNSR_ZZSJMSSBMXB_MX2);


            //减免数额明细三
            List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity> UC_SB_YBNSR_ZZSJMSSBMXB_MX3 = new List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>();
            // Only "*" counts as a placeholder here, so a "— —" cell in this grid would be copied
            // as a value.
            foreach (Mibeto.KJPT.ClientEntity.VATJSMSSBB_MX3Entity entityJSMSSBB_MX3 in this.rdgVATJSMSSBB_MX3.DataSource)
            {
                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity _UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity = new ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity();
                _UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity.CZWDBH = CZWDBH;
                _UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity.ZJ = entityJSMSSBB_MX3.ZJ;
                _UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity.CZWDXH = entityJSMSSBB_MX3.ID;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX3.JXSE) && !entityJSMSSBB_MX3.JXSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity.JXSE = entityJSMSSBB_MX3.JXSE;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX3.KCHMSXSE) && !entityJSMSSBB_MX3.KCHMSXSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity.KCHMSXSE = entityJSMSSBB_MX3.KCHMSXSE;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX3.MSE) && !entityJSMSSBB_MX3.MSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity.MSE = entityJSMSSBB_MX3.MSE;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX3.MZXSE) && !entityJSMSSBB_MX3.MZXSE.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity.MZXSE = entityJSMSSBB_MX3.MZXSE;
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX3.SJKCJE) && !entityJSMSSBB_MX3.SJKCJE.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity.SJKCJE = entityJSMSSBB_MX3.SJKCJE;
                // XM is filtered the same way as the amounts, so a row marked "*" gets no XM.
                if (!string.IsNullOrEmpty(entityJSMSSBB_MX3.XM) && !entityJSMSSBB_MX3.XM.Equals("*"))
                    _UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity.XM = entityJSMSSBB_MX3.XM;
                _UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity.BES = entityJSMSSBB_MX3.BES;
                UC_SB_YBNSR_ZZSJMSSBMXB_MX3.Add(_UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity);
            }
            // Unlike the first two reduction parts, this key carries the _201604 suffix.
            FormRepor.Add("VATJSMSSBB_MX3_201604", UC_SB_YBNSR_ZZSJMSSBMXB_MX3);

            //一般纳税人附征税费信息采集明细表
            List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> UC_SB_YBNSR_ZZSJMSSBMXB_MX4 = new List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>();
            // The list variable ending in MX4 holds UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity items and
            // is stored under the key VATYGZSFFXCSMXB.
            foreach (Mibeto.KJPT.ClientEntity.VATYGZSFFXCSMXBEntity entityFFXCSMXB in this.rdgVATYGZSFFXCSMXB.DataSource)
            {
                // Every field is copied one-to-one by name with no placeholder filtering, except
                // BBXMBM, which is filled from YYS_YYXMZJ. CZWDXH uses Convert.ToInt16, with the
                // same 16-bit limit as in FB5.
                Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity _UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity = new ClientEntity.UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity()
                {
                    ZJ = entityFFXCSMXB.ZJ,
                    CZWDBH = CZWDBH,
                    CZWDXH = Convert.ToInt16(entityFFXCSMXB.ID),
                    YSXMDM = entityFFXCSMXB.YSXMDM,
                    YSXMMC = entityFFXCSMXB.YSXMMC,
                    YYS_BQFSE = entityFFXCSMXB.YYS_BQFSE,
                    YYS_BQSJKCJE = entityFFXCSMXB.YYS_BQSJKCJE,
                    YYS_BQYE = entityFFXCSMXB.YYS_BQYE,
                    YYS_BQYKCJE = entityFFXCSMXB.YYS_BQYKCJE,
                    YYS_QCYE = entityFFXCSMXB.YYS_QCYE,
                    YYS_YSYYE = entityFFXCSMXB.YYS_YSYYE,
                    ZZS_BHSXSE = entityFFXCSMXB.ZZS_BHSXSE,
                    ZZS_FWBDC = entityFFXCSMXB.ZZS_FWBDC,
                    YYSSL = entityFFXCSMXB.YYSSL,
                    ZZS_JSHJ = entityFFXCSMXB.ZZS_JSHJ,
                    ZZS_KCH_XXSE = entityFFXCSMXB.ZZS_KCH_XXSE,
                    YYS_YYSYNSE = entityFFXCSMXB.YYS_YYSYNSE,
                    ZZS_KCH_HSXSE = entityFFXCSMXB.ZZS_KCH_HSXSE,
                    ZZS_XXSE = entityFFXCSMXB.ZZS_XXSE,
                    ZZS_ZZSYNSE = entityFFXCSMXB.ZZS_ZZSYNSE,
                    ZZSSLHZSL = entityFFXCSMXB.ZZSSLHZSL,
                    BBXMBM = entityFFXCSMXB.YYS_YYXMZJ,
                    BES = entityFFXCSMXB.BES
                };
                UC_SB_YBNSR_ZZSJMSSBMXB_MX4.Add(_UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity);
            }
            FormRepor.Add("VATYGZSFFXCSMXB", UC_SB_YBNSR_ZZSJMSSBMXB_MX4);
            // The returned dictionary holds fifteen lists, one per grid read above, whether or not
            // any grid had rows.
            return FormRepor;
        }


        #endregion
    }
}
