/*
 * Supplies per-entity sort keys for the summary-filing and agricultural-product schedule rows, and
 * loads a VAT general report into the control's grids. Both loaders follow the same order. They
 * apply base data with SETJCSJ and reset with Initialization. They then get a report dictionary,
 * either from DrawReport or from saved details returned by the server query, let
 * WriteReportBasicData collect blank-table codes, and pass both to ReportShow. Afterwards selected
 * cells are written back with their current values and the button state is set; a failure ends
 * with the tab being closed.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using FabTab.Runtime.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Microsoft.Expression.Drawing.Core;
using Microsoft.Expression.Drawing.Shapes;
namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        #region 排序序号

        /// <summary>
        /// Sort key for summary-filing head-office rows, taken from the nullable CZWDXH, so a row
        /// without a serial yields null.
        /// </summary>
        private static int? GetHznsZjgxxSerial(UC_SB_YBNSR_ZZS_HZNS_ZJGXXEntity p)
        {
            return p.CZWDXH;
        }

        private static int? GetHznsqyFzjgxxSerial(UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity p)
        {
            return p.CZWDXH;
        }

        private static int? GetNcpfb1Serial(UC_SB_YBNSR_ZZS_NCPFB1Entity o)
        {
            return o.CZWDXH;
        }

        private static int? GetNcpfb2Serial(UC_SB_YBNSR_ZZS_NCPFB2Entity o)
        {
            return o.CZWDXH;
        }

        /// <summary>
        /// Unlike the other keys this returns the string CAWDXH, so under a string comparison "10"
        /// orders before "9".
        /// </summary>
        private static string GetNcpfb3CawSerial(UC_SB_YBNSR_ZZS_NCPFB3Entity o)
        {
            return o.CAWDXH;
        }

        private static int? GetNcpfb4Serial(UC_SB_YBNSR_ZZS_NCPFB4Entity o)
        {
            return o.CZWDXH;
        }

        private static int? GetNcpfb5Serial(UC_SB_YBNSR_ZZS_NCPFB5Entity o)
        {
            return o.CZWDXH;
        }

        #endregion

        #region 根据报表名取数据

        /// <summary>
        /// Shows a report from base data already in hand. DrawReport sets FillStatus and ReportKey
        /// through ref, and FillStatus is copied into sbztUpadte right after, so the final button
        /// state reflects this drawing.
        /// </summary>
        private void ShowReportView(VATReportBaseDataEntity vatReportBaseData)
        {
            try
            {

                SETJCSJ(vatReportBaseData);

                Initialization();


                string QYSH = App.SelectedQYXX.QYSH;
                // The status is looked up first by enterprise tax number, then by the
                // str_ZZS_PZZLDM form code, and kept in varReportStatus.
                varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM];
                // Tab visibility is set before the data is drawn, so the Visibility checks further
                // down see its result.
                SetTabItemIsVisable(vatReportBaseData);

                //提取报表数据
                Dictionary<string, object> reportDictionary = DrawReport(ref FillStatus, ref ReportKey, taxPeriodStart, taxPeriodEnd, QYSH, vatReportBaseData, dTemplate);
                string sbztUpadte = FillStatus;
                List<string> blankTable = new List<string>();

                // blankTable is passed by ref and collects codes of tables without data, which
                // ReportShow then receives with the dictionary.
                WriteReportBasicData(reportDictionary, vatReportBaseData, ref blankTable);
                if (reportDictionary != null)
                {
                    ReportShow(reportDictionary, blankTable, vatReportBaseData.SZLBDM);
                }

                // Only when the derate tab is shown: with detail rows, cell (5,0) is set to its
                // own current value with both trailing flags true; with none, MX3 cell (4,2) is
                // set to "0.00".
                if (tiVATDerateItem.Visibility == Visibility.Visible)
                {
                    if (exemptionDetailGrid.DataSource.Count > 0)
                    {
                        string je;
                        je = exemptionDetailGrid.GetCellValue("5", "0");
                        exemptionDetailGrid.SetCellValue(je, "5", "0", true, true);
                    }
                    else
                        rdgVATJSMSSBB_MX3.SetCellValue("0.00", "4", "2");
                }

                // Master cell (4,14) gets its own value back with the same true, true flags, after
                // all grids are filled.
                rdgVATScheduleMaster.SetCellValue(rdgVATScheduleMaster.GetCellValue("4", "14"), "4", "14", true, true
                    );

                // Read-only state, column visibility and the footer tooltip are applied after the
                // data, then Refresh redraws the grids.
                SetCellReadOnly();//设置单元格只读
                SetTableColVisibility();//设置表格列Visibility
                //表2-5提示
                SetSFMXBFootToolTip();

                Refresh();//重绘表格
                ChangeButtonStatus(sbztUpadte);//改变控件状态
                // Records a "true" row for the open action; the catch records "false" with the
                // exception message instead.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-打开", App.SelectedQYXX.QYSH, "true", null);

            }
            catch (Exception ex)
            {
                // Invoke waits until the error is shown, logged and the tab closed on the UI
                // thread.
                Dispatcher.Invoke(new Action(() =>
                {
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        #endregion


        #region 根据纳税人识别号与申报所属期取报表数据


        /// <summary>
        /// 通过企业名称、申报所属期查询出对应的报表表头信息   应用于显示报表
        /// </summary>
        private void GetIfNoBasicDataReportAndShowReport()
        {
            // Read before dispatching and later passed to DrawReport.
            string QYSH = App.SelectedQYXX.QYSH;

            // Loading runs on the UI thread, since it fills the controls; the caller already
            // shows the loading window.
            Dispatcher.Invoke(new Action(() =>
            {
                // A fresh VATBasicDataEntity is created and passed to the query on every load.
                vatBasicData = new VATBasicDataEntity();


                //1.查询申报主表和附表信息API(报表)
                VATReportBaseDataEntity vatReportBaseData = GetReportBaseData.GetVATReportBaseData(App.SelectedQYXX.QYBZZD_1, taxPeriodStart, taxPeriodEnd, vatBasicData, IsUpdateReport, taxPeriodInfo, ref ReturnDictionaryYSBMX);
                // Return code "100" is taken as success; any other code shows returnMessage, logs
                // a failure and closes the tab.
                if (vatReportBaseData.returnCode.Equals("100"))
                {
                    // dicReport keeps the saved-details dictionary even when it is null or empty.
                    dicReport = ReturnDictionaryYSBMX;
                    SETJCSJ(vatReportBaseData);

                    Initialization();
                    Dictionary<string, object> reportDictionary = null;
                    // With saved details, the enterprise type, group name and bank fields are
                    // restored from their keys when present.
                    if (ReturnDictionaryYSBMX != null && ReturnDictionaryYSBMX.Count > 0)
                    {
                        reportDictionary = ReturnDictionaryYSBMX;
                        if (reportDictionary.ContainsKey("QYLXMC"))
                        {
                            EnterpriseTypeComboBox.SelectedItem = reportDictionary["QYLXMC"] as string;
                        }
                        if (reportDictionary.ContainsKey("Slsdljt"))
                        {
                            GroupNameTextBox.Text = reportDictionary["Slsdljt"] as string;
                        }
                        if (reportDictionary.ContainsKey("KHYH"))
                        {
                            string khyhdm = reportDictionary["KHYH"] as string;
                            // The bank code is mapped to a name: if KHYH holds a code found in
                            // listKHYH, the combo box shows that entry's KHYHMC; with no match its
                            // text is left unchanged.
                            List<KHYHXXEntity> listKHYHXXEntity = listKHYH.Where(cur => cur.KHYHDM == khyhdm).ToList();
                            if (listKHYHXXEntity != null && listKHYHXXEntity.Count > 0)
                            {
                                cmbKHYH.Text = listKHYH.Where(cur => cur.KHYHDM == khyhdm).First().KHYHMC;
                            }
                        }
                    }
                    //1.当ReturnDictionaryYSBMX为null时，重新生成报表；
                    //2.当ReturnDictionaryYSBMX不为null，但空值表里没值时，也要重新生成报表
                    if ((reportDictionary == null) || (reportDictionary.Count == 0))
                    {
                        // Only an empty dictionary reaches this point, so Clear changes nothing
                        // before DrawReport's result replaces it.
                        if (reportDictionary != null)
                        {
                            reportDictionary.Clear();
                        }
                        reportDictionary = DrawReport(ref FillStatus, ref ReportKey, taxPeriodStart, taxPeriodEnd, QYSH, vatReportBaseData, dTemplate);//纸质模板的调用
                    }
                    else
                    {
                        // Saved data is used as is, so DrawReport never set ReportKey; it is
                        // rebuilt from the form code and the period.
                        ReportKey = Common.GetApplyReportKey(str_ZZS_PZZLDM, taxPeriodStart, taxPeriodEnd);
                    }

                    List<string> blankTable = new List<string>();//保存一些为空的表对应的代码：如"A100000"
                    string varCZWDBH = ReportKey;
                    ReportKey = null;//不验证空白表的验证值对象
                    WriteReportBasicData(reportDictionary, vatReportBaseData, ref blankTable);

                    // The key is restored so that steps after writing the blank tables see it
                    // again.
                    ReportKey = varCZWDBH;
                    if (reportDictionary != null)
                    {
                        // Passes taxCategoryCode, whereas ShowReportView passes
                        // vatReportBaseData.SZLBDM.
                        ReportShow(reportDictionary, blankTable, taxCategoryCode);//blankTable:保存一些为空的表对应的代码：如"A100000"
                    }
                    GetCommonFS();//提取常用税额

                    // Here visibility is set after ReportShow, the reverse of ShowReportView's
                    // order.
                    SetTabItemIsVisable(vatReportBaseData);
                    if (tiVATHZNSQYFPB.Visibility == Visibility.Visible)//判断是否加载了集团附属企业分配表
                    {
                        // Summary-filing enterprises stop here with a message and a closed tab,
                        // and the method returns before any cell rewrite or button change.
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "尊敬的纳税人，您属于汇总申报纳税企业，请到主管税务大厅更正申报");
                        Common.CloseTabItemByUserControl(this);
                        return;
                    }

                    if (tiVATNCPFB1Item.Visibility == Visibility.Visible)
                    {
                        rdgYBNSR_NCPFB1.SetCellValue(rdgYBNSR_NCPFB1.GetCellValue("4", "0"), "4", "0", true, true);
                    }
                    //改写公式（取消表12列19为0时，7至16列的求和，18至27列的求和）
                    string str19_7 = rdgVATSchedule1.GetCellValue("19", "7");
                    string str19_18 = rdgVATSchedule1.GetCellValue("19", "18");
                    string str4_13 = rdgVATScheduleMaster.GetCellValue("4", "27");
                    rdgVATSchedule1.SetCellValue(str19_7, "19", "7", true, true);
                    rdgVATSchedule1.SetCellValue(str19_18, "19", "18", true, true);
                    rdgVATScheduleMaster.SetCellValue(str4_13, "4", "27", true, true);//修改主界面附表--表12数据

                    // Rows 4 to 7 of column 12 and cell (5,13) are each given their own current
                    // value with both flags true.
                    rdgVATScheduleMaster.SetCellValue(rdgVATScheduleMaster.GetCellValue("4", "12"), "4", "12", true, true
                        );
                    rdgVATScheduleMaster.SetCellValue(rdgVATScheduleMaster.GetCellValue("5", "12"), "5", "12", true, true
                        );
                    rdgVATScheduleMaster.SetCellValue(rdgVATScheduleMaster.GetCellValue("6", "12"), "6", "12", true, true
                        );
                    rdgVATScheduleMaster.SetCellValue(rdgVATScheduleMaster.GetCellValue("7", "12"), "7", "12", true, true
                        );
                    rdgVATScheduleMaster.SetCellValue(rdgVATScheduleMaster.GetCellValue("5", "13"), "5", "13", true, true
                        );


                    // Commas are stripped before parsing, so "1,234.50" becomes 1234.50;
                    // double.Parse throws FormatException on an empty or non-numeric cell. Column
                    // 33 rows 4 and 6 go to dbybhw and dbjzjt, column 23 rows 4 to 7 to dbZB24L1
                    // to dbZB24L4.
                    dbybhw = double.Parse(rdgVATScheduleMaster.GetCellValue("4", "33").Replace(",", ""));
                    dbjzjt = double.Parse(rdgVATScheduleMaster.GetCellValue("6", "33").Replace(",", ""));

                    dbZB24L1 = double.Parse(rdgVATScheduleMaster.GetCellValue("4", "23").Replace(",", ""));
                    dbZB24L2 = double.Parse(rdgVATScheduleMaster.GetCellValue("5", "23").Replace(",", ""));
                    dbZB24L3 = double.Parse(rdgVATScheduleMaster.GetCellValue("6", "23").Replace(",", ""));
                    dbZB24L4 = double.Parse(rdgVATScheduleMaster.GetCellValue("7", "23").Replace(",", ""));

                    // A fixed status "2" is used here, unlike ShowReportView, which passes the
                    // FillStatus from drawing.
                    ChangeButtonStatus("2");
                }
                else
                {
                    // This code already runs on the UI thread, so the inner Invoke runs its block
                    // directly: it closes ldwindow, shows the message, logs "false" and closes the
                    // tab.
                    Dispatcher.Invoke(new Action(() =>
                    {
                        ldwindow.Close();
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, vatReportBaseData.returnMessage);
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>打开", App.SelectedQYXX.QYSH, "false", vatReportBaseData.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
            }));
        }




        #endregion
    }
}
