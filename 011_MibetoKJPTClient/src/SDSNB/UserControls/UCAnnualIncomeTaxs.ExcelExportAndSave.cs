/*
 * Fills a corporate income tax annual return template with values from this control and saves it
 * to a chosen path. It also handles the Save and Verify buttons, which move the string field
 * reportStatus through its states. StartExportExcel picks a template by the save path's extension
 * and opens it through Common. It then writes the cover sheet and the A000000 basic-information
 * sheet from text boxes, radio buttons, check boxes, App state and two grids, and passes the
 * workbook to Common helpers that remove a sheet, select the first sheet, protect and save.
 * btnSave_Click calls SaveReport unless reportStatus is already "1" or "2", and sets "1" on
 * success; btnRisk_Click saves when needed, runs VerificationForm_2017, stores "2" on a pass and
 * then runs RetRiskCheck, with ChangeButtonStatus following each status change.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using System.Security.Cryptography;

using System.IO;
using NPOI.SS.UserModel;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {

        /// <summary>
        /// 导出到Excel
        /// </summary>
        private void StartExportExcel(string savePath)
        {
            // Any exception during the export is caught below and thrown on to the caller, which
            // decides how to report it; such failures include a row missing from the template, a
            // cell that GetCell returns as null, or a period value Convert.ToDateTime cannot
            // parse.
            try
            {
                // GetExtension keeps the leading dot and the original case, and the switch
                // compares exactly, so only lowercase ".xls" and ".xlsx" match. Any other
                // extension opens no template, leaves both workbooks null and skips every sheet
                // edit below.
                string exts = System.IO.Path.GetExtension(savePath);
                // At most one of these two workbooks is set per export: the XSSF one for .xlsx,
                // the HSSF one for .xls. Every later step tests both, so the same filling code
                // serves either format.
                NPOI.XSSF.UserModel.XSSFWorkbook hssfworkbook = null;
                NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook_Template = null;
                NPOI.SS.UserModel.ISheet sheet = null;
                string str_Path = null;
                switch (exts)
                {
                    case ".xls":
                        {
                            // The template path is built from the application base directory, so
                            // the ExcelTemplate folder must sit beside the executable; .xls and
                            // .xlsx use different folders and files.
                            str_Path = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2016Report\\中华人民共和国企业所得税年度纳税申报表2016导出模板2.xls";
                            // All edits below are made in memory on the workbook returned here,
                            // and they reach disk only through ExcelSave with savePath.
                            hssfworkbook_Template = Common.ExcelOpen_97_2003(str_Path);
                        }
                        break;
                    case ".xlsx":
                        {
                            str_Path = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\AnnualIncomeTaxReport\\中华人民共和国企业所得税年度纳税申报表导出模板.xlsx";
                            hssfworkbook = Common.ExcelOpen_2007( str_Path);
                        }
                        break;
                }
                // GetSheet returns null when no sheet has the given name, and the whole cover
                // block is then skipped rather than failing.
                sheet = null;
                if (hssfworkbook_Template != null)
                {
                    sheet = hssfworkbook_Template.GetSheet("封面");                   
                }
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("封面");
                }
                if (sheet != null)
                {
                    // Both period dates are read through App.EnterpriseReportStatusList, indexed
                    // by the selected QYSH and then voucherTypeCode. The format keeps a leading
                    // space and spaces around 年, 月 and 日, giving text of the form "税款所属期： yyyy 年
                    // MM 月 dd 日至 yyyy 年 MM 月 dd 日".
                    string Start_DateTime = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQQ).ToString(" yyyy 年 MM 月 dd 日");
                    string End_DateTime = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQZ).ToString(" yyyy 年 MM 月 dd 日");                   
                    // Row and column numbers are zero-based, so row 2 is the third spreadsheet
                    // row. CREATE_NULL_AS_BLANK creates a missing cell, but GetRow still returns
                    // null for a row the template lacks.
                    sheet.GetRow(2).GetCell(0,NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期："+Start_DateTime+"至"+ End_DateTime);
                    sheet.GetRow(3).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(App.SelectedQYXX.QYMC);                    
                }
                // This reset is needed because, if the basic-information sheet is missing, the
                // block below would otherwise write its fields into the cover sheet found above.
                sheet = null;
                if (hssfworkbook_Template != null)
                {
                    sheet = hssfworkbook_Template.GetSheet("A000000企业基础信息表");                    
                }
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("A000000企业基础信息表");
                }
                
                if (sheet != null)
                {
                    // These two GetCell calls pass no MissingCellPolicy, so row 2, columns 6 and 7
                    // must already exist in the template; the other writes in this block create
                    // missing cells.
                    sheet.GetRow(2).GetCell(6).SetCellValue("会计主管姓名："+ tbkjzgmc.Text);
                    sheet.GetRow(2).GetCell(7).SetCellValue("法定代表人："+ legalRepresentative);
                    if (OriginalDeclarationRadio.IsChecked == true)
                    {
                        // Each option is marked by passing Common.ExcelReplacePartCellValue a row,
                        // a column, the label with an empty box and the same label with a ticked
                        // box. Several options can therefore share one cell: row 4, column 2 is
                        // edited for 总机构, 按比例缴纳总机构 and 否. Options whose control is off are left as
                        // the template has them.
                        Common.ExcelReplacePartCellValue(sheet, 2, 0, "正常申报□", "正常申报☑");
                    }
                    if (ConsolidatedTaxpayerYesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 4, 2, "总机构□", "总机构☑");
                    }
                    if (BranchAllocationRadio.IsChecked == true)
                    {
                        // "总机构□" is also the end of "按比例缴纳总机构□", so a partial-text replace made
                        // for the consolidated radio can tick the longer label too. That is why
                        // this option alone also writes its unticked form whenever its radio is
                        // off.
                        Common.ExcelReplacePartCellValue(sheet, 4, 2, "按比例缴纳总机构□", "按比例缴纳总机构☑");
                    }
                    else
                    {
                        Common.ExcelReplacePartCellValue(sheet, 4, 2, "按比例缴纳总机构☑", "按比例缴纳总机构□");
                    }
                    if (A000000_101_NOT.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 4, 2, "否□", "否☑");
                    }
                    // Empty text boxes are skipped, so the template's own cell content stays;
                    // non-empty values are written as strings, not numbers.
                    if(!string.IsNullOrEmpty(RegisteredCapitalBox.Text))
                    {
                        sheet.GetRow(5).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(RegisteredCapitalBox.Text);
                    }
                    if (!string.IsNullOrEmpty(txtA000000_103_SSHYMXDM.Text))
                    {
                        sheet.GetRow(6).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtA000000_103_SSHYMXDM.Text);
                    }
                    if (!string.IsNullOrEmpty(txtA000000_104_CYRS.Text))
                    {
                        sheet.GetRow(7).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtA000000_104_CYRS.Text);
                    }
                    // txtA000000_105_ZCZE is cast to TextBox to read Text, so at run time it must
                    // be a TextBox or the cast throws InvalidCastException.
                    if (!string.IsNullOrEmpty(((TextBox)txtA000000_105_ZCZE).Text))
                    {
                        sheet.GetRow(8).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(((TextBox)txtA000000_105_ZCZE).Text);
                    }
                    // Yes and No radios are tested separately. If neither is on, both empty boxes
                    // in row 5, column 6 stay as in the template.
                    if (OffshoreChineseControlledYesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 5, 6, "是□", "是☑");
                    }
                    if (OffshoreChineseControlledNoRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 5, 6, "否□", "否☑");
                    }
                    if (RestrictedIndustryYesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 6, 6, "是□", "是☑");
                    }
                    if (RestrictedIndustryNoRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 6, 6, "否□", "否☑");
                    }
                    if (OffshoreRelatedTradeYesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 7, 6, "是□", "是☑");
                    }
                    if (OffshoreRelatedTradeNoRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 7, 6, "否□", "否☑");
                    }
                    if (ListedCompanyYesRadio.IsChecked == true)
                    {
                        // Row 8, column 6 carries three labels, 境内, 境外 and 否, driven by
                        // ListedCompanyYesRadio, ListedCompanyOverseasRadio and
                        // rbA000000_109_NOTSSGS.
                        Common.ExcelReplacePartCellValue(sheet, 8, 6, "境内□", "境内☑");
                    }
                    if (ListedCompanyOverseasRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 8, 6, "境外□", "境外☑");
                    }
                    if (rbA000000_109_NOTSSGS.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 8, 6, "否□", "否☑");
                    }
                    // Row 10, column 2 gathers all the accounting-standard labels. Each radio
                    // ticks only the label passed in its own call, and that label, not the
                    // control's name, decides what the sheet shows.
                    if (GeneralEnterpriseStandardRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "一般企业□", "一般企业☑");
                    }
                    if (BankStandardRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "银行□", "银行☑");
                    }
                    if (SecuritiesStandardRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "证券□", "证券☑");
                    }
                    if (InsuranceStandardRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "保险□", "保险☑");
                    }
                    if (GuaranteeStandardRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "担保□", "担保☑");
                    }
                    if (SmallEnterpriseStandardRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "小企业会计准则□", "小企业会计准则☑");
                    }
                    if (EnterpriseAccountingRulesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "企业会计制度□", "企业会计制度☑");
                    }
                    if (PublicInstitutionRulesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "事业单位会计制度□", "事业单位会计制度☑");
                    }
                    if (ScientificInstitutionRulesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "科学事业单位会计制度□", "科学事业单位会计制度☑");
                    }
                    if (HospitalAccountingRulesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "医院会计制度□", "医院会计制度☑");
                    }
                    if (UniversityAccountingRulesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "高等学校会计制度□", "高等学校会计制度☑");
                    }
                    if (SchoolAccountingRulesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "中小学校会计制度□", "中小学校会计制度☑");
                    }
                    if (ProductionCooperativeRulesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "彩票机构会计制度□", "彩票机构会计制度☑");
                    }
                    if (NonProfitOrgRulesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "民间非营利组织会计制度□", "民间非营利组织会计制度☑");
                    }
                    if (VillageCollectiveRulesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "村集体经济组织会计制度□", "村集体经济组织会计制度☑");
                    }
                    if (ForestryCooperativeRulesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "农民专业合作社财务会计制度（试行）□", "农民专业合作社财务会计制度（试行）☑");
                    }
                    if (OtherAccountingRulesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 10, 2, "其他□", "其他☑");
                    }
                    // Row 19 holds two free-text fields, column 2 for txtA000000_202_KJDACFD and
                    // column 6 for AccountingSoftwareBox; each is written only when non-empty.
                    if(!string.IsNullOrEmpty(txtA000000_202_KJDACFD.Text))
                    {
                        sheet.GetRow(19).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtA000000_202_KJDACFD.Text);
                    }
                    if (!string.IsNullOrEmpty(AccountingSoftwareBox.Text))
                    {
                        sheet.GetRow(19).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(AccountingSoftwareBox.Text);
                    }
                    if (RmbFunctionalCurrencyRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 20, 2, "人民币□", "人民币☑");
                    }
                    if (rbA000000_204_NORMB.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 20, 2, "其他□", "其他☑");
                    }
                    if (PolicyChangeYesRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 20, 6, "是□", "是☑");
                    }
                    if (PolicyChangeNoRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 20, 6, "否□", "否☑");
                    }
                    // Depreciation and inventory methods are check boxes rather than radios, so
                    // several can be on at once, and each ticks its own label in row 22 or row 23,
                    // column 2.
                    if (DepreciationStraightLineCheck.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 22, 2, "年限平均法□", "年限平均法☑");
                    }
                    if (DepreciationWorkingHoursCheck.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 22, 2, "工作量法□", "工作量法☑");
                    }
                    if (DepreciationDoubleDecliningCheck.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 22, 2, "双倍余额递减法□", "双倍余额递减法☑");
                    }
                    if (DepreciationSumOfYearsCheck.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 22, 2, "年数总和法□", "年数总和法☑");
                    }
                    if (DepreciationOtherCheck.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 22, 2, "其他□", "其他☑");
                    }
                    if (InventoryFifoCheck.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 23, 2, "先进先出法□", "先进先出法☑");
                    }
                    if (InventoryMovingAverageCheck.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 23, 2, "移动加权平均法□", "移动加权平均法☑");
                    }
                    if (InventoryPeriodicAverageCheck.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 23, 2, "月末一次加权平均法□", "月末一次加权平均法☑");
                    }
                    if (InventorySpecificIdentificationCheck.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 23, 2, "个别计价法□", "个别计价法☑");
                    }
                    if (InventoryRetailMethodCheck.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 23, 2, "毛利率法□", "毛利率法☑");
                    }
                    if (InventoryStandardCostCheck.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 23, 2, "零售价法□", "零售价法☑");
                    }
                    if (InventoryPlanCostCheck.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 23, 2, "计划成本法□", "计划成本法☑");
                    }
                    if (InventoryOtherCheck.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 23, 2, "其他□", "其他☑");
                    }
                    if (AllowanceAgingRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 25, 2, "备抵法□", "备抵法☑");
                    }
                    if (AllowanceDirectWriteOffRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 25, 2, "直接核销法□", "直接核销法☑");
                    }
                    if (TaxAccrualRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 26, 2, "应付税款法□", "应付税款法☑");
                    }
                    if (TaxBalanceSheetRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 26, 2, "资产负债表债务法□", "资产负债表债务法☑");
                    }
                    if (TaxOtherRadio.IsChecked == true)
                    {
                        Common.ExcelReplacePartCellValue(sheet, 26, 2, "其他□", "其他☑");
                    }
                    // Shareholder rows start at zero-based row 31, one per grid entry, so three
                    // entries fill rows 31, 32 and 33; columns 2 and 4 are not written. Each
                    // target row must exist in the template, and entry index 8 would reach row 39,
                    // where the investment rows begin.
                    for (int i = 0; i < ShareholderGrid.DataSource.Count; i++)
                    {                        
                        sheet.GetRow(i+31).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ShareholderGrid.DataSource[i].GDMC);
                        sheet.GetRow(i+31).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ShareholderGrid.DataSource[i].ZJZLValue);
                        sheet.GetRow(i+31).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ShareholderGrid.DataSource[i].ZJHM);
                        sheet.GetRow(i+31).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ShareholderGrid.DataSource[i].JJXZ);
                        sheet.GetRow(i+31).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ShareholderGrid.DataSource[i].TZBL);
                        sheet.GetRow(i+31).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ShareholderGrid.DataSource[i].GJZCD);
                    }
                    // Investment rows start at row 39 with the same columns 0, 1, 3, 5, 6 and 7.
                    // An empty DataSource writes nothing and leaves the template rows as they are.
                    for (int i = 0; i < InvestmentGrid.DataSource.Count; i++)
                    {                        
                        sheet.GetRow(i + 39).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(InvestmentGrid.DataSource[i].BTZZMC);
                        sheet.GetRow(i + 39).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(InvestmentGrid.DataSource[i].NSRSBH);
                        sheet.GetRow(i + 39).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(InvestmentGrid.DataSource[i].JJXZ);
                        sheet.GetRow(i + 39).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(InvestmentGrid.DataSource[i].TZBL);
                        sheet.GetRow(i + 39).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(InvestmentGrid.DataSource[i].TZJE);
                        sheet.GetRow(i + 39).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(InvestmentGrid.DataSource[i].ZCDZ);
                    }
                }
                // Each Common helper here takes both workbook variables, at most one of which is
                // non-null. sheet at this point is the basic-information sheet, or null if it was
                // missing.
                Common.ExcelRemoveSheet(hssfworkbook_Template, hssfworkbook, sheet);
                Common.ExcelSetSelectedSheetIndex(hssfworkbook_Template, hssfworkbook, 0);
                // Protection is set after every cell edit and before ExcelSave writes savePath.
                Common.ExcelSetProtect(hssfworkbook_Template, hssfworkbook);
                Common.ExcelSave(hssfworkbook_Template, hssfworkbook, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }


        /// <summary>
        /// 保存 按钮
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Failures from SaveReport or the helpers land in the catch. It records the message
            // through ExecuteDataWriteBack and shows it, leaving reportStatus as it was.
            try
            {
                // reportStatus is compared with Equals, so it must be non-null when the button is
                // clicked. Status "1" or "2" skips saving and only shows the success message.
                if (reportStatus.Equals("1") || reportStatus.Equals("2"))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirmation, "保存成功。");
                }
                else
                {
                    // SaveReport's result decides the outcome: a non-empty string other than
                    // "ISXW" counts as saved. "ISXW" takes the failure branch, but this method
                    // then records no write-back and shows no message.
                    string ret = SaveReport();
                    if (!string.IsNullOrEmpty(ret) && !ret.Equals("ISXW"))
                    {                       
                        // Storing "1" lets btnRisk_Click skip its own save later.
                        // ChangeButtonStatus is called right after each assignment so the buttons
                        // match the stored status.
                        reportStatus = "1";
                        ChangeButtonStatus(reportStatus);
                        // The write-back passes the operation path, the selected QYSH and "true";
                        // the failure path passes "false" with a reason text.
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>保存", App.SelectedQYXX.QYSH, "true", null);     
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirmation, "保存成功。");
                    }
                    else
                    {
                        // A failed save stores "0", so the next Save or Verify click calls
                        // SaveReport again.
                        reportStatus = "0";
                        ChangeButtonStatus(reportStatus);
                        if (!ret.Equals("ISXW"))
                        {
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>保存", App.SelectedQYXX.QYSH, "false", "保存失败");
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirmation, "保存失败。");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>保存", App.SelectedQYXX.QYSH, "false", ex.Message);                
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 校验 按钮
        /// </summary>
        private void btnRisk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Status "2" is what a passing verification stores below. With it, saving and
                // VerificationForm_2017 are skipped and only RetRiskCheck runs.
                if (!reportStatus.Equals("2"))
                {
                    // ret starts empty and stays empty when status is "1", so the next test then
                    // passes through its reportStatus part, not through ret.
                    string ret = "";
                    if (!reportStatus.Equals("1"))
                    {
                        ret = SaveReport();
                    }
                    if ((!string.IsNullOrEmpty(ret) && !ret.Equals("ISXW")) || reportStatus.Equals("1"))
                    {
                        // The buttons are put in state "1" before verification runs, while
                        // reportStatus is written only once the result is known.
                        ChangeButtonStatus("1");
                        string s = VerificationForm_2017();
                        // VerificationForm_2017 signals a pass with the string "0"; any other
                        // non-empty string is shown as the error text.
                        if (!string.IsNullOrEmpty(s) && s.Equals("0"))
                        {
                            reportStatus = "2";
                            ChangeButtonStatus(reportStatus);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirmation, "校验通过！");
                        }
                        else
                        {                            
                            // A failed or empty result sets the status back to "1". With a
                            // non-empty message the method returns, but an empty or null result
                            // shows nothing and continues to RetRiskCheck.
                            reportStatus = "1";
                            ChangeButtonStatus(reportStatus);
                            if (!string.IsNullOrEmpty(s) && !s.Equals("0"))
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, s, "校验错误", MibetoMessageButtonType.OK);
                                return;
                            }
                        }
                    }
                    else if (!ret.Equals("ISXW"))
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "校验过程中保存失败。");
                        return;
                    }
                }
                // RetRiskCheck runs after a pass, for status "2", and in the fall-through cases
                // above. A true result sets the buttons to "3" without storing it, so reportStatus
                // keeps its value ("2" after a pass), and a later click runs only the risk check
                // again.
                if (RetRiskCheck())
                {
                    ChangeButtonStatus("3");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirmation, "风险效验通过，请单击提交按钮将报表提交到国税局！");
                }
            }
            catch (Exception ex)
            {                
                // Shown as btnSave_Click does.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
