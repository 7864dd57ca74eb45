using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 增值税申报明细表基础数据实体类
    /// </summary>
    public class VATReportBaseDataEntity
    {
        /// <summary>
        /// The flags are strings, not booleans, so the accepted values (for example "Y" or "1")
        /// depend on whoever fills and reads them; compare them exactly.
        /// </summary>
        public string LargeEnterpriseFlag { get; set; }
        public string SpecialEnterpriseFlag { get; set; }
        public string BranchCompanyFlag { get; set; }
        public string GeneralTaxpayerFlag { get; set; }
        public string IsGroupMemberFlag { get; set; }

        /// <summary>
        /// Allocation ratios are text, so a reader must parse them and handle null or blank values
        /// before doing any arithmetic.
        /// </summary>
        public string HeadOfficeAllocationRatio { get; set; }
        public string RailwayTransportFlag { get; set; }
        public string Form5BaseData { get; set; }
        public string RailwayConstructionFundFlag { get; set; }
        public string RailwayFundOffset1YtdAmount { get; set; }
        public string RailwayFundOffset2YtdAmount { get; set; }
        public string PriorPeriodCarryForwardTax { get; set; }
        public string PrepaymentWithholdingEnterpriseFlag { get; set; }
        public string PrepaymentWithholdingFilingFlag { get; set; }
        public string SimplifiedMethodFlag { get; set; }
        public string TaxTypeCode { get; set; }
        public string IsServiceTaxPayer { get; set; }

        public string CollectiveTaxPaymentFlag { get; set; }

        public string TaxPaidAllocationFlag { get; set; }
        public string BranchAllocationRatio { get; set; }
        public string HeadOfficeAllocation { get; set; }

        /// <summary>
        /// The main-return cells follow the pattern MainLineN + General or Group + Current or Ytd,
        /// giving four cells per line for lines 1 to 38; code that builds these names by reflection
        /// depends on this exact spelling.
        /// </summary>
        public string MainLine1GeneralCurrent { get; set; }
        public string MainLine1GeneralYtd { get; set; }
        public string MainLine1GroupCurrent { get; set; }
        public string MainLine1GroupYtd { get; set; }
        public string MainLine2GeneralCurrent { get; set; }
        public string MainLine2GeneralYtd { get; set; }
        public string MainLine2GroupCurrent { get; set; }
        public string MainLine2GroupYtd { get; set; }
        public string MainLine3GeneralCurrent { get; set; }
        public string MainLine3GeneralYtd { get; set; }
        public string MainLine3GroupCurrent { get; set; }
        public string MainLine3GroupYtd { get; set; }
        public string MainLine4GeneralCurrent { get; set; }
        public string MainLine4GeneralYtd { get; set; }
        public string MainLine4GroupCurrent { get; set; }
        public string MainLine4GroupYtd { get; set; }
        public string MainLine5GeneralCurrent { get; set; }
        public string MainLine5GeneralYtd { get; set; }
        public string MainLine5GroupCurrent { get; set; }
        public string MainLine5GroupYtd { get; set; }
        public string MainLine6GeneralCurrent { get; set; }
        public string MainLine6GeneralYtd { get; set; }
        public string MainLine6GroupCurrent { get; set; }
        public string MainLine6GroupYtd { get; set; }
        public string MainLine7GeneralCurrent { get; set; }
        public string MainLine7GeneralYtd { get; set; }
        public string MainLine7GroupCurrent { get; set; }
        public string MainLine7GroupYtd { get; set; }
        public string MainLine8GeneralCurrent { get; set; }
        public string MainLine8GeneralYtd { get; set; }
        public string MainLine8GroupCurrent { get; set; }
        public string MainLine8GroupYtd { get; set; }
        public string MainLine9GeneralCurrent { get; set; }
        public string MainLine9GeneralYtd { get; set; }
        public string MainLine9GroupCurrent { get; set; }
        public string MainLine9GroupYtd { get; set; }        
        public string MainLine10GeneralCurrent { get; set; }
        public string MainLine10GeneralYtd { get; set; }
        public string MainLine10GroupCurrent { get; set; }
        public string MainLine10GroupYtd { get; set; }        
        public string MainLine11GeneralCurrent { get; set; }
        public string MainLine11GeneralYtd { get; set; }
        public string MainLine11GroupCurrent { get; set; }
        public string MainLine11GroupYtd { get; set; }        
        public string MainLine12GeneralCurrent { get; set; }
        public string MainLine12GeneralYtd { get; set; }
        public string MainLine12GroupCurrent { get; set; }
        public string MainLine12GroupYtd { get; set; }        
        public string MainLine13GeneralCurrent { get; set; }
        public string MainLine13GeneralYtd { get; set; }
        public string MainLine13GroupCurrent { get; set; }
        public string MainLine13GroupYtd { get; set; }        
        public string MainLine14GeneralCurrent { get; set; }
        public string MainLine14GeneralYtd { get; set; }
        public string MainLine14GroupCurrent { get; set; }
        public string MainLine14GroupYtd { get; set; }        
        public string MainLine15GeneralCurrent { get; set; }
        public string MainLine15GeneralYtd { get; set; }
        public string MainLine15GroupCurrent { get; set; }
        public string MainLine15GroupYtd { get; set; }        
        public string MainLine16GeneralCurrent { get; set; }
        public string MainLine16GeneralYtd { get; set; }
        public string MainLine16GroupCurrent { get; set; }
        public string MainLine16GroupYtd { get; set; }        
        public string MainLine17GeneralCurrent { get; set; }
        public string MainLine17GeneralYtd { get; set; }
        public string MainLine17GroupCurrent { get; set; }
        public string MainLine17GroupYtd { get; set; }        
        public string MainLine18GeneralCurrent { get; set; }
        public string MainLine18GeneralYtd { get; set; }
        public string MainLine18GroupCurrent { get; set; }
        public string MainLine18GroupYtd { get; set; }        
        public string MainLine19GeneralCurrent { get; set; }
        public string MainLine19GeneralYtd { get; set; }
        public string MainLine19GroupCurrent { get; set; }
        public string MainLine19GroupYtd { get; set; }       
        public string MainLine20GeneralCurrent { get; set; }
        public string MainLine20GeneralYtd { get; set; }
        public string MainLine20GroupCurrent { get; set; }
        public string MainLine20GroupYtd { get; set; }        
        public string MainLine21GeneralCurrent { get; set; }
        public string MainLine21GeneralYtd { get; set; }
        public string MainLine21GroupCurrent { get; set; }
        public string MainLine21GroupYtd { get; set; }        
        public string MainLine22GeneralCurrent { get; set; }
        public string MainLine22GeneralYtd { get; set; }
        public string MainLine22GroupCurrent { get; set; }
        public string MainLine22GroupYtd { get; set; }       
        public string MainLine23GeneralCurrent { get; set; }
        public string MainLine23GeneralYtd { get; set; }
        public string MainLine23GroupCurrent { get; set; }
        public string MainLine23GroupYtd { get; set; }        
        public string MainLine24GeneralCurrent { get; set; }
        public string MainLine24GeneralYtd { get; set; }
        public string MainLine24GroupCurrent { get; set; }
        public string MainLine24GroupYtd { get; set; }        
        public string MainLine25GeneralCurrent { get; set; }
        public string MainLine25GeneralYtd { get; set; }
        public string MainLine25GroupCurrent { get; set; }
        public string MainLine25GroupYtd { get; set; }        
        public string MainLine26GeneralCurrent { get; set; }
        public string MainLine26GeneralYtd { get; set; }
        public string MainLine26GroupCurrent { get; set; }
        public string MainLine26GroupYtd { get; set; }        
        public string MainLine27GeneralCurrent { get; set; }
        public string MainLine27GeneralYtd { get; set; }
        public string MainLine27GroupCurrent { get; set; }
        public string MainLine27GroupYtd { get; set; }        
        public string MainLine28GeneralCurrent { get; set; }
        public string MainLine28GeneralYtd { get; set; }
        public string MainLine28GroupCurrent { get; set; }
        public string MainLine28GroupYtd { get; set; }       
        public string MainLine29GeneralCurrent { get; set; }
        public string MainLine29GeneralYtd { get; set; }
        public string MainLine29GroupCurrent { get; set; }
        public string MainLine29GroupYtd { get; set; }       
        public string MainLine30GeneralCurrent { get; set; }
        public string MainLine30GeneralYtd { get; set; }
        public string MainLine30GroupCurrent { get; set; }
        public string MainLine30GroupYtd { get; set; }        
        public string MainLine31GeneralCurrent { get; set; }
        public string MainLine31GeneralYtd { get; set; }
        public string MainLine31GroupCurrent { get; set; }
        public string MainLine31GroupYtd { get; set; }        
        public string MainLine32GeneralCurrent { get; set; }
        public string MainLine32GeneralYtd { get; set; }
        public string MainLine32GroupCurrent { get; set; }
        public string MainLine32GroupYtd { get; set; }        
        public string MainLine33GeneralCurrent { get; set; }
        public string MainLine33GeneralYtd { get; set; }
        public string MainLine33GroupCurrent { get; set; }
        public string MainLine33GroupYtd { get; set; }        
        public string MainLine34GeneralCurrent { get; set; }
        public string MainLine34GeneralYtd { get; set; }
        public string MainLine34GroupCurrent { get; set; }
        public string MainLine34GroupYtd { get; set; }        
        public string MainLine35GeneralCurrent { get; set; }
        public string MainLine35GeneralYtd { get; set; }
        public string MainLine35GroupCurrent { get; set; }
        public string MainLine35GroupYtd { get; set; }        
        public string MainLine36GeneralCurrent { get; set; }
        public string MainLine36GeneralYtd { get; set; }
        public string MainLine36GroupCurrent { get; set; }
        public string MainLine36GroupYtd { get; set; }        
        public string MainLine37GeneralCurrent { get; set; }
        public string MainLine37GeneralYtd { get; set; }
        public string MainLine37GroupCurrent { get; set; }
        public string MainLine37GroupYtd { get; set; }        
        public string MainLine38GeneralCurrent { get; set; }
        public string MainLine38GeneralYtd { get; set; }
        public string MainLine38GroupCurrent { get; set; }
        public string MainLine38GroupYtd { get; set; }
        /// <summary>
        /// Schedule values use the prefixes Form1 to Form5, giving the schedule, then the line or
        /// group number.
        /// </summary>
        public string Form1Line13Ratio { get; set; }
        public string Form2Line5CustomsVatPaymentMethod { get; set; }
        public string Form2Line5CustomsVatPaymentAmount { get; set; }
        public string FB2LC22SQLDSETS { get; set; }
        /// <summary>
        /// Form3 carries groups 1 to 8 and Form4 carries groups 1 to 5; a loop over these
        /// properties must use each form's own count.
        /// </summary>
        public string Form3Group1Balance { get; set; }
        public string Form3Group2Balance { get; set; }
        public string Form3Group3Balance { get; set; }
        public string Form3Group4Balance { get; set; }
        public string Form3Group5Balance { get; set; }
        public string Form3Group6Balance { get; set; }
        public string Form3Group7Balance { get; set; }
        public string Form3Group8Balance { get; set; }
        public string Form4Group1Balance { get; set; }
        public string Form4Group2Balance { get; set; }
        public string Form4Group3Balance { get; set; }
        public string Form4Group4Balance { get; set; }
        public string Form4Group5Balance { get; set; }
        /// <summary>
        /// 返回代码
        /// </summary>
        public string returnCode { get; set; }
        /// <summary>
        /// 返回信息
        /// </summary>
        public string returnMessage { get; set; }
        public string VatInputTaxCumulative { get; set; }
        public string CustomsImportVatInputCumulative { get; set; }
        /// <summary>
        /// 返回分支机构企业信息
        /// </summary>
        public List<CorporateTaxBranchInfoEntity> BranchEnterpriseInfos { get; set; }
        /// <summary>
        /// 返回银行信息
		/// </summary>
        public List<KHYHXXEntity> listYHXX { get; set; }
        /// <summary>
        /// 返回汇总纳税分支机构信息
        /// </summary>
        public List<SummaryTaxBranchEntity> SummaryTaxBranches { get; set; }
        public List<ExemptionDetailEntity> ExemptionDetails { get; set; }
        public List<VatWithholdingDetailEntity2> VatWithholdingDetails { get; set; }
        public List<VatReductionDetailEntity> VatReductionDetails { get; set; }
        /// <summary>
        /// ProductDetail is a single object, not a list, and is null until it is assigned.
        /// </summary>
        public CPYGXCMXBEntity ProductDetail { get; set; }
        public List<AgriculturalDeductionEntity> AgriProductDeductionServices { get; set; }

        public string GeneralEnterpriseRatio { get; set; }

        /// <summary>
        /// Unlike the lists, this dictionary is created up front, so a new instance has an empty,
        /// non-null AgriProductInfo.
        /// </summary>
        private Dictionary<string, string> _ncpxx = new Dictionary<string, string>();

        public Dictionary<string, string> AgriProductInfo
        {
            get { return _ncpxx; }
            // The setter accepts null and replaces the initial empty dictionary, which would bring
            // back the null check for readers.
            set { _ncpxx = value; }
        }
    }
}
