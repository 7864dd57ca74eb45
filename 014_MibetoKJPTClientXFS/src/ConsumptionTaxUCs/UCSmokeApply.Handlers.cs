using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 烟类消费税申报表：工具栏与菜单、单元格事件（同 UCLiquor、UCXQC），导出Excel（同 ConsumptionShowWindow 的烟类导出）
    /// </summary>
    public partial class UCSmokeApply
    {
        #region 工具栏按钮
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "true", null);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存成功。");
                }
                else
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "false", "保存失败");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 校验
        /// </summary>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    NewMessageEntity messageEntity = VerificationForm();
                    if (messageEntity.XXDM.Equals("0"))
                    {
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "校验通过，请单击提交按钮将报表提交到国税局。");
                    }
                    else
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.ERROR, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXBM);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WARNING, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 提交：先保存、校验，确认应补（退）税额（主表第 12 行）后报送
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    NewMessageEntity messageEntity = VerificationForm();
                    if (messageEntity.XXDM.Equals("0"))
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.QUESTION, ReportCommon.YHSumbitInfomation(rdgSedanSmokeZB.DataSource[12].DESL), "提示", MibetoMessageButtonType.YESNO,
                            new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.YES)
                        {
                            Submit();
                        }
                    }
                    else
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", messageEntity.XXNR);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.ERROR, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXBM);
                    }
                }
                else
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WARNING, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 缴款
        /// </summary>
        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(rdgSedanSmokeZB.DataSource[12].DESL), this, SSKSRQ, SSJSRQ, "03", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 重置：删除两端的申报数据后重新加载空表
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    ldwindow = new LoadlingWindow("数据正在清零，请稍候。");
                    ldwindow.Topmost = true;
                    ldwindow.Show();
                    RestReport();
                    ldwindow.Close();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 一键0申报：清空报表后校验、确认并报送
        /// </summary>
        private void BtnZeroSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "一键0申报是将您本期《消费税纳税申报表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。") == MibetoMessageResult.No)
                {
                    return;
                }
                ldwindow = new LoadlingWindow("数据正在清零，请稍候。");
                ldwindow.Topmost = true;
                ldwindow.Show();
                RestReport();
                ldwindow.Close();
                if (string.IsNullOrEmpty(SaveReport()))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WARNING, "申报过程中保存失败。");
                    return;
                }
                NewMessageEntity nm = VerificationForm();
                if (nm.XXDM.Equals("0"))
                {
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, ReportCommon.YHSumbitInfomation(rdgSedanSmokeZB.DataSource[12].DESL), "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                    {
                        Submit();
                    }
                }
                else
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", nm.XXNR);
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, nm.XXNR, "校验错误", MibetoMessageButtonType.OK, nm.XXBM);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 菜单
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ppMenu.PlacementTarget = sender as UIElement;
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel panel = sender as StackPanel;
                panel.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                SetMenuItemImage(panel, "Invert");
                Label label = panel.Children.OfType<Label>().FirstOrDefault();
                if (label != null)
                {
                    label.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel panel = sender as StackPanel;
                panel.Background = new SolidColorBrush(Colors.White);
                SetMenuItemImage(panel, "");
                Label label = panel.Children.OfType<Label>().FirstOrDefault();
                if (label != null)
                {
                    label.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 菜单项图标：按菜单名取图（suffix 为 "Invert" 时取反色图）
        /// </summary>
        private static void SetMenuItemImage(StackPanel panel, string suffix)
        {
            Image image = panel.Children.OfType<Image>().FirstOrDefault();
            Label label = panel.Children.OfType<Label>().FirstOrDefault();
            if (image == null || label == null)
            {
                return;
            }
            string name = null;
            switch (label.Content.ToString())
            {
                case "填写说明":
                    name = "iFillingExplanation";
                    break;
                case "模板下载":
                    name = "iExport";
                    break;
                case "导入Excel":
                    name = "iDataInput";
                    break;
            }
            if (name != null)
            {
                image.Source = new BitmapImage(new Uri("/Images/iDataGrid/" + name + suffix + ".png", UriKind.Relative));
            }
        }

        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ppMenu.IsOpen = false;
                Label label = (sender as StackPanel).Children.OfType<Label>().FirstOrDefault();
                switch (label.Content.ToString())
                {
                    case "填写说明":
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\ConsumptionTax\\烟类消费税纳税申报表.DOC");
                        break;
                    case "导入Excel":
                        // ReportInPut's import for this form's tree node (ReportInPutXFSYL).
                        if (!XFSCommon.ReportInPut(ReportInPutClass.ReportInPutXFSYL, this.dicReport))
                        {
                            break;
                        }
                        if (rdgSmokeJMSBMX != null && rdgSmokeJMSBMX.DataSource.Count > 0)
                        {
                            ReportInPutClass.reportDataGrid_InPut(rdgSmokeJMSBMX, dZSPMXX);
                        }
                        this.rdgSedanSmokeZB.RepeatComputationalFormulaGLBB();
                        Common.ShowMesssgeBoxMibeto("导入成功！");
                        break;
                    case "模板下载":
                        ReportInPutClass.TemplateFileDownLoad(this.PZZLDM);
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 单元格事件
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                _TBZT = "0";
                ChangeButtonStatus("0");
                if (sender is ComboBox)
                {
                    XFSCommon.CellValueChange(sender, rdgSmokeJMSBMX, dZSPMXX);
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (XFSCommon.CellMouseDoubleClick(sender, e, rdgSmokeJMSBMX) ?? false)
                {
                    ChangeButtonStatus("0");
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        private bool? reportDataGrid_DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {
                _TBZT = "0";
                ChangeButtonStatus("0");
                XFSCommon.reportDataGrid_DeleteOrAddRow(deleteoradd, rdgSmokeJMSBMX, dZSPMXX);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }
        #endregion

        #region 导出Excel
        /// <summary>
        /// 烟类申报表导出Excel（模板：消费税烟类导出模板）
        /// </summary>
        private void ExportExcelIncomeTaxSmoke(String savePath)
        {
            try
            {
                HSSFWorkbook hssfworkbook = null;
                XSSFWorkbook xssfworkbook = null;
                switch (Path.GetExtension(savePath))
                {
                    case ".xls":
                        hssfworkbook = Common.ExcelOpen_97_2003(AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税烟类导出模板.xls");
                        break;
                    case ".xlsx":
                        xssfworkbook = Common.ExcelOpen_2007(AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\ConsumptionTaxReport\消费税烟类导出模板.xlsx");
                        break;
                }
                IWorkbook workbook = hssfworkbook != null ? (IWorkbook)hssfworkbook : xssfworkbook;

                #region 消费税纳税申报表(烟类)
                ISheet sheet = workbook.GetSheet("消费税纳税申报表(烟类)");
                sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + tbSedanSmoke_ZB_SKSSQ.Text);
                sheet.GetRow(2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + tbSedanSmoke_ZB_NSRSBH.Text);
                sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + tbSedanSmoke_ZB_NSRMC.Text);
                sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + tbSedanSmoke_ZB_TBRQ.Text);
                for (int i = 0; i < rdgSedanSmokeZB.DataSource.Count; i++)
                {
                    if (i < 7)
                    {
                        sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSedanSmokeZB.DataSource[i].XSSL);
                        sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSedanSmokeZB.DataSource[i].XSE);
                        sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSedanSmokeZB.DataSource[i].YNSE);
                    }
                    else
                    {
                        Common.ExcelMergeCellsAndSetCellValue(workbook, sheet, i + 6, i + 6, 0, 4, rdgSedanSmokeZB.DataSource[i].DESL, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    }
                }
                #endregion

                #region 烟类附表1本期准予扣除税额计算表
                sheet = workbook.GetSheet("烟类附表1本期准予扣除税额计算表");
                sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + tbSedanSmoke_FB1_SKSSQ.Text);
                sheet.GetRow(2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + tbSedanSmoke_FB1_NSRSBH.Text);
                sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + tbSedanSmoke_FB1_NSRMC.Text);
                sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + tbSedanSmoke_FB1_TBRQ.Text);
                for (int i = 0; i < rdgSedanSmokeFB1.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgSedanSmokeFB1.DataSource[i].JE);
                }
                #endregion

                #region 烟类附表2本期代收代缴税款计算表
                sheet = workbook.GetSheet("烟类附表2本期代收代缴税款计算表");
                sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + tbSedanSmoke_FB2_SKSSQ.Text);
                sheet.GetRow(2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + tbSedanSmoke_FB2_NSRSBH.Text);
                sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + tbSedanSmoke_FB2_NSRMC.Text);
                sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + tbSedanSmoke_FB2_TBRQ.Text);
                for (int i = 0; i < rdgSedanSmokeFB2.DataSource.Count; i++)
                {
                    SedanSmokeFB2Entity row = rdgSedanSmokeFB2.DataSource[i];
                    sheet.GetRow(i + 7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.JY_56);
                    sheet.GetRow(i + 7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.JY_36);
                    sheet.GetRow(i + 7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.XJS);
                    sheet.GetRow(i + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.YS);
                    sheet.GetRow(i + 7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(row.HJ);
                }
                #endregion

                #region 烟类附表3 卷烟生产企业年度销售明细表
                sheet = workbook.GetSheet("烟类附表3 卷烟生产企业年度销售明细表");
                List<SedanSmokeFB3Entity> tempList = rdgSedanSmokeFB3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                sheet.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期：" + tbSedanSmoke_FB3_SKSSQ.Text);
                sheet.GetRow(2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号:" + tbSedanSmoke_FB3_NSRSBH.Text);
                sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称（公章）:" + tbSedanSmoke_FB3_NSRMC.Text);
                sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期:" + tbSedanSmoke_FB3_TBRQ.Text);
                for (int i = 0; i < tempList.Count; i++)
                {
                    if (i > 0)
                    {
                        Common.ExcelAddRow(sheet, i + 5, 5);
                        Common.ExcelMergeCells(hssfworkbook, xssfworkbook, sheet, i + 5, 0, i + 5, 1, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    }
                    sheet.GetRow(i + 5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].Project);
                    sheet.GetRow(i + 5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].Project1);
                    sheet.GetRow(i + 5).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].CL);
                    sheet.GetRow(i + 5).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].XL);
                    sheet.GetRow(i + 5).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].XSJG);
                    sheet.GetRow(i + 5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].TBJG);
                    sheet.GetRow(i + 5).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].XFSJSJG);
                    sheet.GetRow(i + 5).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].XSE);
                    sheet.GetRow(i + 5).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(tempList[i].BZ);
                }
                int totalRow = tempList.Count + 5;
                Common.ExcelAddRow(sheet, totalRow, 5);
                string[] totals = { "合计", null, "——", rdgSedanSmokeFB3.GetFooterCellValue("3", "0", false), rdgSedanSmokeFB3.GetFooterCellValue("4", "0", false), "——", "——", "——", rdgSedanSmokeFB3.GetFooterCellValue("8", "0", false), "——" };
                for (int c = 0; c < totals.Length; c++)
                {
                    if (totals[c] != null)
                    {
                        sheet.GetRow(totalRow).GetCell(c, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(totals[c]);
                    }
                }
                Common.ExcelMergeCells(hssfworkbook, xssfworkbook, sheet, totalRow, 0, totalRow, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                #endregion

                #region 本期减（免）税额明细表
                XFSCommon.GetXFSExcel(hssfworkbook, xssfworkbook, null, rdgSmokeJMSBMX, tiSmokeJMSBMX, lbSmoke_JMSBMX_SKSSQ.Content.ToString(), lbSmoke_JMSBMX_NSRMC.Content.ToString(), lbSmoke_JMSBMX_NSRSBH.Content.ToString(), lbSmoke_JMSBMX_TBRQ.Content.ToString());
                #endregion

                Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);
                Common.ExcelSetProtect(hssfworkbook, xssfworkbook);
                Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
