/*
 * Fills a small-taxpayer VAT return form from base data, mounts its report grids into layout
 * panels and wires their events, loads initial report data according to the enterprise's filing
 * status, and keeps the relief and exemption subtotal boxes and checkboxes in step as rows and
 * cells change. WriteReportBasicData prefills boxes and relief rows, deduplicating the formula
 * cell list it shares by ref with ReportShow. ReportShow mounts every grid through SetReportPanel,
 * feeds saved relief and exemption rows to Control, and finally runs the main grid's formulas.
 * Subtotals are always read back from Control.TaxRedCount, Control.TaxExeCount and
 * Control.TaxRedSksbjsyhxmCount after rows are passed to Control. The page-wide pageStatus value
 * decides both the prefilling and which grids get double-click and add/delete handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.ServiceModel;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Microsoft.Expression.Drawing;
using Mibeto.KJPT.Client.ZZS.CommonHelp;
using System.Web.Script.Serialization;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
   public partial class Test : UserControl
    {
       
        /// <summary>
        /// 1.写表头表身基本数据及计算基本数据 
        /// </summary>
        /// <param name="smallReportBaseDataEntity"></param>
        /// <param name="formulaCellNames"></param>
        void WriteReportBasicData(SmallReportBaseDataEntity smallReportBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                // 写表头表身基本数据
                if (pageStatus == 1)
                {
                    // The inner test also requires an empty OperatorSiteCode, so box prefilling
                    // and relief rows are skipped when a site code is set, while the checkbox
                    // locking further down still runs for every pageStatus 1 call.
                    if (string.IsNullOrEmpty(OperatorSiteCode) == true && pageStatus == 1)
                    {
                        //按纳税申报表基本信息表（请转附表一）上期数配置写入 
                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ydkzyfpje))
                            GoodsSalesSpecialInvoiceBox.Text = Convert.ToDouble(smallReportBaseDataEntity.returnData.ydkzyfpje).ToString("N2");
                        else
                            GoodsSalesSpecialInvoiceBox.Text = "0.00";

                        // Each amount follows one pattern: an empty or null value shows "0.00",
                        // otherwise the text is parsed as a double and formatted with two decimals
                        // and culture group separators, e.g. "1234.5" becomes "1,234.50" under an
                        // English culture.
                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse))
                            RealEstateLeaseDeductedBox3.Text = Convert.ToDouble(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse).ToString("N2");
                        else
                            RealEstateLeaseDeductedBox3.Text = "0.00";

                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5))
                            RealEstateLeaseDeductedBox5.Text = Convert.ToDouble(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5).ToString("N2");
                        else
                            RealEstateLeaseDeductedBox5.Text = "0.00";

                        // Fb1Jcxx is dereferenced without a null test here and on the next amount,
                        // so the base data must carry that object whenever this branch runs.
                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.Fb1Jcxx.qcye))
                            ReliefDeductionOpeningBalanceBox3.Text = Convert.ToDouble(smallReportBaseDataEntity.returnData.Fb1Jcxx.qcye).ToString("N2");
                        else
                            ReliefDeductionOpeningBalanceBox3.Text = "0.00";

                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.Fb1Jcxx.flzlqcye5))
                            ReliefDeductionOpeningBalanceBox5.Text = Convert.ToDouble(smallReportBaseDataEntity.returnData.Fb1Jcxx.flzlqcye5).ToString("N2");
                        else
                            ReliefDeductionOpeningBalanceBox5.Text = "0.00";
                        //按基本信息表重大税收优惠及附加税减免征税额基础表,请转附二.（经济性优惠减免项目）上期数的配置
                        if (smallReportBaseDataEntity.returnData.listVATZZSJMMXB != null && smallReportBaseDataEntity.returnData.listVATZZSJMMXB.Count > 0)
                        {
                            // Each detail row from the base data becomes a new entity whose amount
                            // for this period starts equal to its opening balance, since both QCYE
                            // and BQSJDJSE take item.qcye.
                            foreach (VATZZSJMMXB item in smallReportBaseDataEntity.returnData.listVATZZSJMMXB)
                            {
                                M_SMALLZNBS_JSXMEntity m_jsxm = new M_SMALLZNBS_JSXMEntity();
                                m_jsxm.JSXZDM = item.jsxzdm;
                                m_jsxm.JSXZMC = item.jsxzmc;
                                m_jsxm.QCYE = item.qcye;
                                m_jsxm.BQSJDJSE = item.qcye;
                                // Rows whose code contains this policy reference go to the
                                // wpsksbjsContent panel and tick DeductionSyncCheck; every other
                                // row goes to wpJSContent and ticks DeductionItemsCheck, so each
                                // checkbox is ticked only if at least one row of its kind exists.
                                if (item.jsxzdm.Contains("财税〔2012〕15号"))
                                {
                                    Control.TaxSksbjsyhxmReduction(wpsksbjsContent, BaseEntity.BaseEntityState.added, m_jsxm);
                                    DeductionSyncCheck.IsChecked = true;

                                }
                                else
                                {
                                    Control.TaxReduction(wpJSContent, BaseEntity.BaseEntityState.added, m_jsxm);
                                    DeductionItemsCheck.IsChecked = true;
                                }
                            }

                            //计算小汇总
                            Txtsksbjsxmqcyehj.Text = Control.TaxRedSksbjsyhxmCount.QCYE;
                            // The subtotals are read only after the loop, so they reflect every
                            // row just passed to Control rather than a single item.
                            Txtsksbjsxmbqfsehj.Text = Control.TaxRedSksbjsyhxmCount.BQFSE;
                            Txtsksbjsxmbqsjdjsehj.Text = Control.TaxRedSksbjsyhxmCount.BQSJDJSE;

                            txtJSHJCQYE.Text = Control.TaxRedCount.QCYE;
                            txtJSHJBQFSE.Text = Control.TaxRedCount.BQFSE;
                            txtJSHJBQSJDJSE.Text = Control.TaxRedCount.BQSJDJSE;

                        }


                    }
                    // Duplicate cell names are dropped and the ref parameter is replaced by a new
                    // list, so the caller and ReportShow see the deduplicated list, e.g.
                    // ["A","B","A"] becomes two names.
                    formulaCellNames = new HashSet<string>(formulaCellNames) .ToList();//去重

                    //判断基础信息表的已开专用发票金额是否不为0
                    if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ydkzyfpje) && Common.DataConvertTodouble(smallReportBaseDataEntity.returnData.ydkzyfpje) != 0)
                    {
                        // A nonzero issued special-invoice amount ticks this checkbox and disables
                        // it, so the user cannot untick a section that already has data; a zero or
                        // empty amount leaves the checkbox untouched.
                        GoodsSalesCheckBox.IsChecked = true;
                        GoodsSalesCheckBox.IsEnabled = false;
                    }
                    //判断基础信息表的(其中:不含税销售额)
                    if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse) && Common.DataConvertTodouble(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse) != 0)
                    {
                        // Same locking rule for the 3% lease sales amount.
                        RealEstateLeaseCheckBox3.IsChecked = true;
                        RealEstateLeaseCheckBox3.IsEnabled = false;
                    }
                    //判断基础信息表(其中:不含税销售额)
                    if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5) && Common.DataConvertTodouble(smallReportBaseDataEntity.returnData.ysfwFpdkbhsxse5) != 0)
                    {
                        // Same locking rule for the 5% lease sales amount.
                        RealEstateLeaseCheckBox5.IsChecked = true;
                        RealEstateLeaseCheckBox5.IsEnabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 2.报表展示
        /// </summary>
        /// <param name="formulaCellNames"></param>
        void ReportShow(List<string> formulaCellNames)
        {
            try
            {
                //2.报表展示
                var reportClass = CommonSmallHelper.ReportShow(formulaCellNames);

                // Grids are mounted by row: the main grid in row 1 of gM_SMALL_ZZSSBZB, the four
                // attachment grids in rows 1 to 4 of gM_SMALL_ZZSSBFB, and the three exemption
                // grids in rows 1 to 3 of gM_SMALL_ZZSSBJMSMX.
                SetReportPanel(gM_SMALL_ZZSSBZB, 1, reportClass.rdgM_SMALL_ZZSSBTESTZB);//M_SMALL_ZZSSBTEST

                SetReportPanel(gM_SMALL_ZZSSBFB, 1, reportClass.rdgM_SMALL_ZZSSBTESTFB1_KC3);//MSMALLZZSSBTESTFB1MX1
                SetReportPanel(gM_SMALL_ZZSSBFB, 2, reportClass.rdgM_SMALL_ZZSSBTESTFB1_JS3);//MSMALLZZSSBTESTFB1MX2

                SetReportPanel(gM_SMALL_ZZSSBFB, 3, reportClass.rdgM_SMALL_ZZSSBTESTFB1_KC5);//MSMALLZZSSBTESTFB1MX3
                SetReportPanel(gM_SMALL_ZZSSBFB, 4, reportClass.rdgM_SMALL_ZZSSBTESTFB1_JS5);//MSMALLZZSSBTESTFB1MX4

                // The grid names in the trailing comments are the names SetReportPanel tests when
                // deciding which double-click and add/delete handlers to attach.
                SetReportPanel(gM_SMALL_ZZSSBJMSMX, 1, reportClass.ExemptionItemGrid);//MSMALLZZSSBTESTJMSBMXBJSXM
                SetReportPanel(gM_SMALL_ZZSSBJMSMX, 2, reportClass.ExemptionDetailGrid1);//MSMALLZZSSBTESTJMSBMXBMSXMMX1
                SetReportPanel(gM_SMALL_ZZSSBJMSMX, 3, reportClass.ExemptionDetailGrid2);
                //止年申报时期减免设置赋值
                if (pageStatus == 1)
                {
                    // The smart grids are kept in fields so later handlers can reach their rows;
                    // their DataSource lists are counted without a null test, so the helper must
                    // supply non-null lists.
                    reportGridZnsbJsItems = reportClass.ExemptionItemSmartGrid;
                    reportGridZnsbMsItems = reportClass.ExemptionDetailSmartGrid;

                    #region 计算小汇总
                    if (reportGridZnsbJsItems.DataSource.Count > 0)
                    {
                        foreach (var item in reportGridZnsbJsItems.DataSource)
                        {
                            // Each saved relief row is handed to Control with the added state, and
                            // the three relief subtotal boxes are then filled from the totals
                            // Control keeps.
                            Control.TaxReduction(wpJSContent, BaseEntity.BaseEntityState.added, item);

                        }

                        txtJSHJCQYE.Text = Control.TaxRedCount.QCYE;
                        txtJSHJBQFSE.Text = Control.TaxRedCount.BQFSE;
                        txtJSHJBQSJDJSE.Text = Control.TaxRedCount.BQSJDJSE;
                    }
                    if (reportGridZnsbMsItems.DataSource.Count > 0)//止年申报时期数据赋值
                    {
                        foreach (var item in reportGridZnsbMsItems.DataSource)
                        {
                            // Exemption rows follow the same path through Control.TaxExemptoin,
                            // and the exemption sales, deduction and tax boxes are refreshed from
                            // Control.TaxExeCount.
                            Control.TaxExemptoin(wpMSContent, BaseEntity.BaseEntityState.added, item);
                        }

                        ExemptionSalesBox.Text = Control.TaxExeCount.MZXSE;
                        ExemptionDeductionBox.Text = Control.TaxExeCount.SJKCJE;
                        txtMSE.Text = Control.TaxExeCount.MSE;
                    }


                    //计算其他征免税优惠事项
                    if (listM_SMALLZNBS_JSXMsk != null && listM_SMALLZNBS_JSXMsk.Count > 0)
                    {

                        // Rows already held in listM_SMALLZNBS_JSXMsk are replayed into the
                        // wpsksbjsContent panel, after which the second set of subtotal boxes is
                        // refreshed.
                        foreach (var item in listM_SMALLZNBS_JSXMsk)
                        {
                            Control.TaxSksbjsyhxmReduction(wpsksbjsContent, BaseEntity.BaseEntityState.added, item);
                        }
                        Txtsksbjsxmqcyehj.Text = Control.TaxRedSksbjsyhxmCount.QCYE;
                        Txtsksbjsxmbqfsehj.Text = Control.TaxRedSksbjsyhxmCount.BQFSE;
                        Txtsksbjsxmbqsjdjsehj.Text = Control.TaxRedSksbjsyhxmCount.BQSJDJSE;
                    }
                    #endregion
                }

                // Formulas run last, after every grid is mounted and all subtotals are written,
                // using the deduplicated names passed in.
                reportClass.rdgM_SMALL_ZZSSBTESTZB.PerformFormula(formulaCellNames);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 绑定DataGrid事件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The row is set before the grid is added so it lands in the right Grid row of the
                // panel when it enters the layout.
                Grid.SetRow(reportDataGrid, rowNumber);
                // 加载到Grid
                panel.Children.Add(reportDataGrid);
                //双击减免税事项代码弹框
                if (reportDataGrid.Name == "MSMALLZZSSBTESTJMSBMXBJSXM" && pageStatus == 0)
                {
                    // With pageStatus 0 the relief item grid and the exemption detail grid get
                    // double-click pickers and add/delete handling; with any other status they get
                    // neither.
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(SMALLDerateTaxCutItemClick);
                    reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(reportDataGrid_DeleteOrAddRow);
                }

                if (reportDataGrid.Name == "MSMALLZZSSBTESTJMSBMXBMSXMMX1" && pageStatus == 0)
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(SMALLDerateExemptionItemClick);
                    reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(reportDataGrid_DeleteOrAddRow);
                }

                // These two grid names receive a double-click picker whatever pageStatus is.
                if (reportDataGrid.Name == "MSMALLZNBSJSXM")
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(SMALLDerateTaxCutItemClick);
                }
                if (reportDataGrid.Name == "MSMALLZNBSMSXM")
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(SMALLDerateExemptionItemClick);
                }
                // Every mounted grid, whatever its name, gets lost-focus, value-change and
                // binding-finished handlers, so CellLostFocus sees edits from all grids.
                reportDataGrid.CellLostFocus += new ReportDataGrid<T>.CellLostFocusHandler(CellLostFocus);
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                // After the handlers are attached the grid is registered under its Name in the
                // control's name scope; registering the same name twice throws, so each grid can
                // be mounted only once per control.
                reportDataGrid.FormTheInitialization = false;
                // 注册报表列Name到页面
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up the filing status SBZT_DM for the selected enterprise and reliefNatureCode; a
        /// missing key in either dictionary throws. Status "00" or "02", or any status not listed,
        /// returns an empty dictionary and leaves TBZT and CZWDBH unchanged.
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                var dInit = new Dictionary<string, object>();
                var ZSZT = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][reliefNatureCode].SBZT_DM;
                switch (ZSZT)
                {
                    case "00":
                    case "02":
                        break;
                    case "01":
                        //获取申报国家APPLYKEY
                        string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, reliefNatureCode, Convert.ToDateTime(tbSSJSSJ.Text));
                        UC_SB_SBZBEntity uCenity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(applyKey);
                        // A locally stored declaration is used only when pageStatus is not 1; with
                        // pageStatus 1, or no local record, the server copy is queried instead.
                        if (uCenity != null && pageStatus != 1)
                        {
                            UC_SB_SMALL_ZZSSBTESTBTEntity mZZSSBTesBT = new UC_SB_SMALL_ZZSSBTESTBTBLL().QueryUC_SB_SMALL_ZZSSBTESTBTByGUID(uCenity.ZJ);
                            if (mZZSSBTesBT != null)
                            {
                                // A stored TBZT of "0" is treated as "1"; any other value is
                                // copied. znsbDeclarationSource always ends up equal to the TBZT
                                // returned, and if the detail record is missing dInit stays empty.
                                if (mZZSSBTesBT.TBZT.Equals("0"))
                                {
                                    TBZT = "1";
                                    znsbDeclarationSource = "1";
                                }
                                else
                                {
                                    TBZT = mZZSSBTesBT.TBZT;
                                    znsbDeclarationSource = mZZSSBTesBT.TBZT;
                                }
                                CZWDBH = mZZSSBTesBT.F_SQZB_ZJ;
                                dInit = CommonSmallHelper.ReportLoadingFromAccess(false, dTemplate,CZWDBH,TBZT);
                            }

                        }
                        else
                        {
                            //判断SBZB是否有该数据
                            SB_SBZBEntity wdCzSBZBEntity = ServerConfigManager.QuerySB_SBZBByGUID(applyKey);
                            // With a server record, the data loads through ReportLoadingFromOracle
                            // using the record's F_SQZB_ZJ; with no server record TBZT becomes
                            // "0", CZWDBH null and ReportLoadingFromNull builds the initial data.
                            if (wdCzSBZBEntity != null)//原月申报有数据
                            {
                                SB_SMALL_ZZSSBTESTBTEntity czmzzssbBT = QuerySB_SMALL_ZZSSBBTByGUID(wdCzSBZBEntity.ZJ);//原月数据
                                if (czmzzssbBT != null)
                                {
                                    if (czmzzssbBT.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                        znsbDeclarationSource = "1";
                                    }
                                    else
                                    {
                                        TBZT = czmzzssbBT.TBZT;
                                        znsbDeclarationSource = czmzzssbBT.TBZT;
                                    }
                                    CZWDBH = czmzzssbBT.F_SQZB_ZJ;//原月数据ny_applykey
                                    dInit = ReportLoadingFromOracle(false, dTemplate, CZWDBH, TBZT);
                                }
                            }
                            else
                            {
                                TBZT = "0";
                                CZWDBH = null;
                                dInit = ReportLoadingFromNull(false, dTemplate, CZWDBH, TBZT);
                            }
                        }
                        break;
                }
                return dInit;
            }

            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 获取SB_SMALL_ZZSSBTESTBT的数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_SMALL_ZZSSBTESTBTEntity QuerySB_SMALL_ZZSSBBTByGUID(string queryGUID)
        {

            try
            {
                using (var invoker = Common.GenerateMibetoServiceClient())
                {
                    // The service client is created per call and disposed when the using block
                    // ends; the logged-in user entity travels with each query.
                    return invoker.QuerySB_SMALL_ZZSSBTESTBTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 22:方法：列表的增加或者删除之后的操作方法
        /// </summary>
        /// <param name="reportname"></param>
        /// <param name="deleteoradd"></param>
        /// <returns></returns>
        private bool? reportDataGrid_DeleteOrAddRow(string reportname,string deleteoradd)
        {
            try
            {
                // Any add or delete first resets reportStatus and the button state to "0" for
                // every grid name, before the name-specific work below.
                reportStatus = "0";
                ChangeButtonStatus("0");
                //减免政策添加操作时添加一条行，把之前是否可浏览属性传递给新加入的行的方法
                if ("MSMALLZZSSBTESTJMSBMXBMSXMMX1".Equals(reportname) && "Add".Equals(deleteoradd))
                {
                    // A row added to the exemption detail grid is always the last item of
                    // exemptionItemGrid, so it inherits the page's current HideZSL flag; returning
                    // true skips the recalculation switch.
                    exemptionItemGrid.DataSource[exemptionItemGrid.DataSource.Count - 1].HideZSL = HideZSL;
                    return true;
                }
               
                //进入JSXM列表操作时，进行表样重算操作，目前是只操作第6行合计行
                switch (reportname)
                {

                    case "MSMALLZZSSBTESTJMSBMXBJSXM":
                        // Rows marked deleted stay in the data source, so only the rows still live
                        // are counted; with none left, the main grid cell is cleared to "0".
                        List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> newvalue = deductionItemGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.deleted).ToList();//未删除的行
                        if (newvalue == null || newvalue.Count == 0)//若是列表为空  以下同理
                        {

                            if (TaxCategoryCode == "02")//当地方教育附加（数据来源于数据处理界面-税费种类设置：4和5种类配置）
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17", true, true);
                            else
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "4", "17", true, true);
                        }
                        else
                        {
                            // Otherwise the relief grid's footer total for column "6" is written
                            // to the main grid: row "5", column "17" when TaxCategoryCode is "02",
                            // otherwise row "4", column "17". Other grid names, and deletes on the
                            // exemption grid, return null.
                            if (TaxCategoryCode == "02")//当地方教育附加（数据来源于数据处理界面-税费种类设置：4和5种类配置）
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(deductionItemGrid.GetFooterCellValue("6", "0", true), "5", "17", true, true);
                            else
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(deductionItemGrid.GetFooterCellValue("6", "0", true), "4", "17", true, true);
                        }

                        break;

                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box instead of propagating, and the method then
                // returns null.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

            return null;
        }
        /// <summary>
        /// 前置操作，失去焦点后被调用的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellLostFocus(object sender, EventArgs e)
        {
            try
            {
                // The sender's name is split on '_' with the column at index 1, the row at index 2
                // and the report name at index 3, e.g. "x_3_4_MSMALLZZSSBTESTFB1MX2" gives column
                // "3", row "4"; a name with fewer parts, or a sender that is not a TextBox, raises
                // an exception that ends up in the message box.
                TextBox textbox = sender as TextBox;
                if (textbox.Text != null)
                {
                    string rowindex = textbox.Name.Split('_')[2];//4
                    string columnindex = textbox.Name.Split('_')[1];//3
                    string report = textbox.Name.Split('_')[3];//MSMALLZZSSBFB1
                    //判断双减表数据是否有录入（录入影响30,45期初值，不可编辑），有则设置30,45不可编辑否则可编辑
                    if (report.Equals("MSMALLZZSSBTESTFB1MX2") || report.Equals("MSMALLZZSSBTESTFB1MX1") || report.Equals("MSMALLZZSSBTESTFB1MX3") || report.Equals("MSMALLZZSSBTESTFB1MX4"))
                    {
                        // When any of the four attachment grids loses focus, the first row of the
                        // 3% grid is checked: if BQKCE or BHSXSE parses to a nonzero value, main
                        // grid cell ("5","0") becomes read-only, e.g. BQKCE "100" with BHSXSE
                        // empty locks it; both zero or empty unlocks it.
                        double d51111 = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                        {
                            d51111 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                        }
                        double d51112 = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE))
                        {
                            d51112 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE);
                        }

                        if (d51111 != 0 || d51112 != 0)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "0", true);
                        }
                        else
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "0", false);
                        }


                        double d51113 = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE))
                        {
                            d51113 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE);
                        }
                        double d51114 = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE))
                        {
                            d51114 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE);
                        }

                        if (d51113 != 0 || d51114 != 0)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "3", true);
                        }
                        else
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "3", false);
                        }
                    }


                    //判断减免项目表（合计）的数据改变时，把合计回写到主表
                    if (report.Equals("MSMALLZZSSBTESTJMSBMXBJSXM") && columnindex == "6")
                    {
                        // Leaving a cell in column "6" of the relief item grid copies its footer
                        // total to the same main grid cell that reportDataGrid_DeleteOrAddRow
                        // writes, chosen by TaxCategoryCode.
                        string footerval = deductionItemGrid.GetFooterCellValue("6", "0", false);
                        if (TaxCategoryCode == "02")
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(footerval, "5", "17", true, true);
                        else
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(footerval, "4", "17", true, true);
                    }

                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }


        /// <summary>
        /// 减免项目的计算之后的数据回调方法（合计行的刷新）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? txtTaxReductionCellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Both relief subtotal sets are refreshed from Control's totals only when the
                // sender is a TextBox; any other sender changes nothing, and the result is always
                // null.
                TextBox tb = sender as TextBox;
                //赋值合计
                if (tb != null)
                {
                    txtJSHJCQYE.Text = Control.TaxRedCount.QCYE;
                    txtJSHJBQFSE.Text = Control.TaxRedCount.BQFSE;
                    txtJSHJBQSJDJSE.Text = Control.TaxRedCount.BQSJDJSE;

                    //赋值合计
                    Txtsksbjsxmqcyehj.Text = Control.TaxRedSksbjsyhxmCount.QCYE;
                    Txtsksbjsxmbqfsehj.Text = Control.TaxRedSksbjsyhxmCount.BQFSE;
                    Txtsksbjsxmbqsjdjsehj.Text = Control.TaxRedSksbjsyhxmCount.BQSJDJSE;
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 控制删除指行并刷新合计行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelTaxReduction_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // After a delete the relief subtotals are refreshed first, then the wpJSContent
                // rows are scanned; every child is cast to Border in the loop, so a child of
                // another type would throw.
                Button btn = sender as Button;
                if (btn != null)
                {
                    bool checkFlg = false;
                    //【删除】行 后的项目合计
                    txtJSHJCQYE.Text = Control.TaxRedCount.QCYE;
                    txtJSHJBQFSE.Text = Control.TaxRedCount.BQFSE;
                    txtJSHJBQSJDJSE.Text = Control.TaxRedCount.BQSJDJSE;

                    //报表减免项目的子表中数据行均已删除

                    if (wpJSContent.Children != null)
                    {
                        foreach (Border item in wpJSContent.Children)
                        {
                            Grid grid = item.Child as Grid;
                            if (grid != null)
                            {
                                M_SMALLZNBS_JSXMEntity sourceObj = grid.Tag as M_SMALLZNBS_JSXMEntity;
                                if (sourceObj.BES != BaseEntity.BaseEntityState.deleted)
                                {
                                    // One row not marked deleted is enough to keep
                                    // DeductionItemsCheck ticked; when all rows are deleted it is
                                    // unticked.
                                    checkFlg = true;
                                }
                            }
                        }
                    }
                    if (!checkFlg)
                    {
                        DeductionItemsCheck.IsChecked = false;
                    }
                    else
                    {
                        DeductionItemsCheck.IsChecked = true;
                    }

                    //三项均勾选时勾选全选
                    if (DeductionItemsCheck.IsChecked == true && ExemptionItemsCheck.IsChecked == true && DeductionSyncCheck.IsChecked==true)
                    {
                        // The select-all box is ticked only when the relief, exemption and sync
                        // checkboxes are all ticked, and is unticked otherwise.
                        this.AllReliefDetailsCheck.IsChecked = true;
                    }
                    else
                    {
                        this.AllReliefDetailsCheck.IsChecked = false;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 点击操作按钮的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTaxReduction_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                if (btn != null)
                {
                    M_SMALLZNBS_JSXMEntity sourceObj = btn.Tag as M_SMALLZNBS_JSXMEntity;
                    // The picker returns either "" or "code&name"; "" clears both fields,
                    // otherwise the text is split on '&', e.g. "A01&Name" gives JSXZDM "A01" and
                    // JSXZMC "Name", and text without '&' throws an index error that is rethrown.
                    string result = SMALLDerateExemptionItemChooes(sourceObj.JSXZMC, sourceObj.JSXZDM);//JSXZMC
                    if (result == "")
                    {
                        sourceObj.JSXZDM = "";
                        sourceObj.JSXZMC = "";
                    }
                    else
                    {
                        sourceObj.JSXZMC = result.Split('&')[1];
                        sourceObj.JSXZDM = result.Split('&')[0];
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 计算数据变化，该方法执行（合计行的刷新）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? txtTaxExemptoinCellValueChange(object sender, EventArgs e)
        {
            try
            {
                // The exemption sales, actual deduction and exemption tax boxes are refreshed from
                // Control.TaxExeCount when the sender is a TextBox; the result is always null.
                TextBox tb = sender as TextBox;
                //赋值合计
                if (tb != null)
                {
                    ExemptionSalesBox.Text = Control.TaxExeCount.MZXSE;
                    ExemptionDeductionBox.Text = Control.TaxExeCount.SJKCJE;
                    txtMSE.Text = Control.TaxExeCount.MSE;
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 打开减免税行业选择窗口的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTaxExemptoin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                if (btn != null)
                {
                    M_SMALLZNBS_MSXMEntity sourceObj = btn.Tag as M_SMALLZNBS_MSXMEntity;
                    // Same contract as the relief picker: "" clears MSXZDM and MSXZMC, otherwise
                    // "code&name" fills them in that order.
                    string result = SMALLDerateTaxCutItemChooes(sourceObj.MSXZMC, sourceObj.MSXZDM);//MSXZMC
                    if (result == "")
                    {
                        sourceObj.MSXZDM = "";
                        sourceObj.MSXZMC = "";
                    }
                    else
                    {
                        sourceObj.MSXZMC = result.Split('&')[1];
                        sourceObj.MSXZDM = result.Split('&')[0];
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
