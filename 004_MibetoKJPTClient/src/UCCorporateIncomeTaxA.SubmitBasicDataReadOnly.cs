/*
 * Drives submission and grid setup for a quarterly report screen built from a main grid, three
 * supplement grids and two allocation grids. Submit shows a shared loading window and branches on
 * a result code; on success it records the submission, relabels the guide tree, disables the
 * report panels and, after an optional confirmation, calls the payment message routine.
 * WriteReportBasicData copies fetched base data into the grids held in a dictionary, writing cell
 * values only when _CZWDBH is empty. SetReadOnlyCell picks a lock-and-clear layout from three
 * flags, delegating YJFSDM-specific work to SetZBReadOnlyCellByYJFSDM, while ZBXWClearValue clears
 * data by threshold band.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Reporting.WinForms;
using ProgressDialog = Xceed.Wpf.Toolkit.BusyIndicator;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.WindowsClient;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Client.MibetoService;
using System.ServiceModel;
using Mibeto.KJPT.ClientEntity.Common;
using System.Windows.Media.Animation;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCCorporateIncomeTaxA.xaml 的交互逻辑
    /// </summary>
    public partial class UCCorporateIncomeTaxA : UserControl
    {
        #region 报表数据报送

        /// <summary>
        ///  进行实時申报
        /// </summary>
        private void Submit()
        {
            // The loading window lives in the shared ldwindow field so that every exit path below
            // can close it: the cancel return, the normal end and the catch block.
            try
            {
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至国税系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();
                // Code selects the branch below: "100" takes the success branch and any other
                // value the failure branch, where Message supplies the text shown to the user.
                string Code = null;
                string Message = null;

                if (Code.Equals("100"))
                {
                    // Status "3" goes to ChangeButtonStatus on success; the failure branch passes
                    // "2" instead.
                    _TBZT = "3";
                    ChangeButtonStatus(_TBZT);
                    // Stores the submission record: ZJ and CZWDBH both take _CZWDBH, PZZLDM fills
                    // both PZZLDM and SBLBDM, the period runs from SSKSRQ to SSJSRQ, and the save
                    // time comes from Common.GetServerDataTime rather than the local clock.
                    ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                    {
                        ZJ = _CZWDBH,
                        CZWDBH = _CZWDBH,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ),                      
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = PZZLDM,
                        SBLBDM = PZZLDM,
                        SSSQQ = SSKSRQ,
                        SSSQZ = SSJSRQ,
                        SBZT = (short)SBZT.已申报,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()
                    });

                    // Requires this control to sit in a TabItem inside a TabControl inside a Grid
                    // that can resolve the name GuideTreeView; if any link in that chain has
                    // another type, the as casts give null and the lookup fails.
                    TreeView FSGridPanel = ((((this.Parent as TabItem).Parent) as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                    // Sets the label of the tree node with this fixed ID to 已申报 for the current
                    // PZZLDM.
                    Common.SetTreeNodeTextByID(FSGridPanel, "F71AFE80700F1D68E040007F01003037", "已申报", PZZLDM);

                    // The panels are disabled before the confirmation below, so they stay disabled
                    // even if the user cancels there.
                    gQuarterlyReportA2014.IsEnabled = false;
                    gIncomeTaxAllocationTable2014MX.IsEnabled = false;
                    gQuarterlyReportA2015FB1.IsEnabled = false;
                    gQuarterlyReportA2015FB2.IsEnabled = false;
                    gQuarterlyReportA2015FB3.IsEnabled = false;

                    // Only YJFSDM "10" can raise the prompt. It reads row 15's LJJE from the main
                    // grid; an empty value or the exact string "0.00" skips it. Because this is a
                    // string comparison, "0" or "0.0" would still prompt.
                    if (YJFSDM.Equals("10"))
                    {
                        string QJTTZSRE = rdgQuarterlyReportA2015.DataSource[15].LJJE;
                        if (!string.IsNullOrEmpty(QJTTZSRE) && !QJTTZSRE.Equals("0.00"))
                        {
                            // Message 11024051 is built with the row 15 amount as its argument and
                            // shown as a yes/no confirmation.
                            NewMessageEntity newMessageEntity = Common.NewMessageShow("11024051", new object[] { QJTTZSRE });
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, newMessageEntity.XXNR, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, newMessageEntity.XXBM) == MibetoMessageResult.NO)
                            {
                                // Choosing NO closes the loading window and returns before
                                // DeclarationAndCutPaymentMessage. The status change, the stored
                                // record and the tree label set above are already in place and
                                // remain.
                                ldwindow.Close();
                                return;
                            }
                        }
                    }

                    // Runs last on the success path, with ykkse, this control and the period
                    // bounds.
                    Common.DeclarationAndCutPaymentMessage(ykkse, this, SSKSRQ, SSJSRQ, "04");
                }
                else
                {
                    // The failure path sets status "2" and shows Message with each "|" turned into
                    // a line break; for example "A|B" is shown on two lines.
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, Message.Replace("|", Environment.NewLine));
                }
                // Closes the loading window after either branch of the normal path.
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                // Closes the loading window before the exception leaves the method, so an error
                // does not leave it open; the caller still receives the exception.
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 将查询接口返回后的数据组装成报表进行显示
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="corporateIncomeTaxABaseDataEntity"></param>
        /// <param name="formulaCellNames"></param>
        /// <returns></returns>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, CorporateIncomeTaxABaseDataEntity corporateIncomeTaxABaseDataEntity, ref List<string> formulaCellNames)
        {
            // Works in one of two modes chosen by _CZWDBH. When it is empty, cell values are
            // written with SetCellValue, and every non-empty name it returns goes into
            // formulaCellNames. When it is set, no cell is written, so the grids keep their
            // current values and only the per-row auxiliary fields are copied. Each loop indexes
            // DataSource[i] for every index of its source list, so a grid needs at least as many
            // rows as its list.
            try
            {
                string Flag = null;
                if (string.IsNullOrEmpty(_CZWDBH))//初始化报表数据
                {
                    // This local takes the grid from reportDictionary and hides the
                    // rdgQuarterlyReportA2015 used by the other methods within this block; the as
                    // cast gives null if the entry holds another type.
                    ReportDataGrid<QuarterlyReportA2014Entity> rdgQuarterlyReportA2015 = (reportDictionary["QuarterlyReportA2015"] as ReportDataGrid<QuarterlyReportA2014Entity>);
                    for (int i = 0; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ.Count; i++)
                    {
                        // Rows 0, 9, 17, 20, 24 and 26 are skipped entirely: they get neither a
                        // cell value nor any of the auxiliary fields below.
                        switch (i)
                        {
                            case 0:
                            case 9:
                            case 17:
                            case 20:
                            case 24:
                            case 26: continue;
                        }

                        // Rows 11, 14, 15, 16, 18 and 21 have column 5 forced to "0" instead of
                        // the fetched LJJE, while SQLJJE below still receives the fetched LJJE.
                        // For example, if row 14's LJJE is "500.00", the cell shows "0" and SQLJJE
                        // holds "500.00".
                        switch (i)
                        {
                            case 11:
                            case 14:
                            case 15:
                            case 16:
                            case 18:
                            case 21:
                                // SetCellValue takes the value, the column and the row. A
                                // non-empty return is kept for the caller, and every call in this
                                // method follows the same pattern.
                                Flag = rdgQuarterlyReportA2015.SetCellValue("0", "5", i.ToString());
                                if (!string.IsNullOrEmpty(Flag))
                                {
                                    formulaCellNames.Add(Flag);
                                }
                                break;
                            default:
                                Flag = rdgQuarterlyReportA2015.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].LJJE, "5", i.ToString());
                                if (!string.IsNullOrEmpty(Flag))
                                {
                                    formulaCellNames.Add(Flag);
                                }
                                break;
                        }
                        // The auxiliary fields are copied for each row not skipped. NSQXDM is the
                        // same lookup for every row, keyed first by the selected taxpayer's QYSH
                        // and then by PZZLDM.
                        rdgQuarterlyReportA2015.DataSource[i].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].LJJE;
                        rdgQuarterlyReportA2015.DataSource[i].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].SNYNSSDE;
                        rdgQuarterlyReportA2015.DataSource[i].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].NSQX_DM;
                        rdgQuarterlyReportA2015.DataSource[i].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].YJFSDM;
                        rdgQuarterlyReportA2015.DataSource[i].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].HZNSQYLB;
                        rdgQuarterlyReportA2015.DataSource[i].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].IsFZJG;
                        rdgQuarterlyReportA2015.DataSource[i].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].YQNDDJSE;
                        rdgQuarterlyReportA2015.DataSource[i].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].KDQSSZYQY;
                    }
                    //本季早缴预缴所得税
                    Flag = rdgQuarterlyReportA2015.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[13].BQJE, "4", "13");
                    // Rows 13, 25 and 31 also receive BQJE in column 4, written just above and in
                    // the next two blocks. These fixed indexes need the source list to hold at
                    // least 32 entries.
                    if (!string.IsNullOrEmpty(Flag))
                    {
                        formulaCellNames.Add(Flag);
                    }

                    //当期实际应纳所得税额
                    Flag = rdgQuarterlyReportA2015.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[25].BQJE, "4", "25");
                    if (!string.IsNullOrEmpty(Flag))
                    {
                        formulaCellNames.Add(Flag);
                    }
                    //本年累计应纳所得税额
                    Flag = rdgQuarterlyReportA2015.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[31].BQJE, "4", "31");
                    if (!string.IsNullOrEmpty(Flag))
                    {
                        formulaCellNames.Add(Flag);
                    }

                    //分支机构建筑企业附表一
                    ReportDataGrid<QuarterlyReportA2015FB1Entity> rdgQuarterlyReportA2015FB1 = reportDictionary["QuarterlyReportA2015FB1"] as ReportDataGrid<QuarterlyReportA2015FB1Entity>;
                    // Supplement 1 skips rows 0, 2, 13 and 18, and its SetCellValue calls pass an
                    // extra true argument that the main grid's calls omit.
                    for (int i = 0; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                            case 2:
                            case 13:
                            case 18: continue;
                        }
                        Flag = rdgQuarterlyReportA2015FB1.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].LJJE, "5", i.ToString(), true);
                        if (!string.IsNullOrEmpty(Flag))
                        {
                            formulaCellNames.Add(Flag);
                        }
                        rdgQuarterlyReportA2015FB1.DataSource[i].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].LJJE;
                        rdgQuarterlyReportA2015FB1.DataSource[i].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].SNYNSSDE;
                        rdgQuarterlyReportA2015FB1.DataSource[i].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].NSQX_DM;
                        rdgQuarterlyReportA2015FB1.DataSource[i].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].YJFSDM;
                        rdgQuarterlyReportA2015FB1.DataSource[i].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].HZNSQYLB;
                        rdgQuarterlyReportA2015FB1.DataSource[i].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].IsFZJG;
                        rdgQuarterlyReportA2015FB1.DataSource[i].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].YQNDDJSE;
                        rdgQuarterlyReportA2015FB1.DataSource[i].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].KDQSSZYQY;
                    }
                    //分支机构建筑企业附表二
                    ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgQuarterlyReportA2015FB2 = reportDictionary["QuarterlyReportA2015FB2"] as ReportDataGrid<QuarterlyReportA2015FB2Entity>;
                    // Supplement 2 starts at row 1, so its row 0 is never touched. In this mode it
                    // receives no cell values and no SQLJJE, only the auxiliary fields.
                    for (int i = 1; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ.Count; i++)
                    {
                        rdgQuarterlyReportA2015FB2.DataSource[i].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].SNYNSSDE;
                        rdgQuarterlyReportA2015FB2.DataSource[i].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].NSQX_DM;
                        rdgQuarterlyReportA2015FB2.DataSource[i].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].YJFSDM;
                        rdgQuarterlyReportA2015FB2.DataSource[i].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].HZNSQYLB;
                        rdgQuarterlyReportA2015FB2.DataSource[i].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].IsFZJG;
                        rdgQuarterlyReportA2015FB2.DataSource[i].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].YQNDDJSE;
                        rdgQuarterlyReportA2015FB2.DataSource[i].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].KDQSSZYQY;
                    }
                    //分支机构建筑企业附表三
                    ReportDataGrid<QuarterlyReportA2015FB3Entity> rdgQuarterlyReportA2015FB3 = reportDictionary["QuarterlyReportA2015FB3"] as ReportDataGrid<QuarterlyReportA2015FB3Entity>;
                    // Supplement 3 skips rows 0, 1, 2 and 5 and otherwise follows the supplement 1
                    // pattern.
                    for (int i = 0; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 5: continue;
                        }
                        Flag = rdgQuarterlyReportA2015FB3.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].LJJE, "5", i.ToString(), true);
                        if (!string.IsNullOrEmpty(Flag))
                        {
                            formulaCellNames.Add(Flag);
                        }
                        rdgQuarterlyReportA2015FB3.DataSource[i].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].LJJE;
                        rdgQuarterlyReportA2015FB3.DataSource[i].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].SNYNSSDE;
                        rdgQuarterlyReportA2015FB3.DataSource[i].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].NSQX_DM;
                        rdgQuarterlyReportA2015FB3.DataSource[i].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].YJFSDM;
                        rdgQuarterlyReportA2015FB3.DataSource[i].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].HZNSQYLB;
                        rdgQuarterlyReportA2015FB3.DataSource[i].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].IsFZJG;
                        rdgQuarterlyReportA2015FB3.DataSource[i].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].YQNDDJSE;
                        rdgQuarterlyReportA2015FB3.DataSource[i].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].KDQSSZYQY;
                    }
                }
                else//表示暂存书数据加载到报表
                {
                    // Stored-data mode uses the same row skips as the fresh branch but writes no
                    // cells, so formulaCellNames gains nothing here. Rows 11, 14, 15, 16, 18 and
                    // 21 get no special treatment in this branch.
                    ReportDataGrid<QuarterlyReportA2014Entity> rdgQuarterlyReportA2015 = (reportDictionary["QuarterlyReportA2015"] as ReportDataGrid<QuarterlyReportA2014Entity>);
                    for (int i = 0; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                            case 9:
                            case 17:
                            case 20:
                            case 24:
                            case 26: continue;
                        }
                        rdgQuarterlyReportA2015.DataSource[i].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].LJJE;
                        rdgQuarterlyReportA2015.DataSource[i].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].SNYNSSDE;
                        rdgQuarterlyReportA2015.DataSource[i].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].NSQX_DM;
                        rdgQuarterlyReportA2015.DataSource[i].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].YJFSDM;
                        rdgQuarterlyReportA2015.DataSource[i].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].HZNSQYLB;
                        rdgQuarterlyReportA2015.DataSource[i].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].IsFZJG;
                        rdgQuarterlyReportA2015.DataSource[i].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].YQNDDJSE;
                        rdgQuarterlyReportA2015.DataSource[i].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].KDQSSZYQY;
                    }
                    //分支机构建筑企业附表一
                    ReportDataGrid<QuarterlyReportA2015FB1Entity> rdgQuarterlyReportA2015FB1 = reportDictionary["QuarterlyReportA2015FB1"] as ReportDataGrid<QuarterlyReportA2015FB1Entity>;
                    for (int i = 0; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                            case 2:
                            case 13:
                            case 18: continue;
                        }
                        rdgQuarterlyReportA2015FB1.DataSource[i].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].LJJE;
                        rdgQuarterlyReportA2015FB1.DataSource[i].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].SNYNSSDE;
                        rdgQuarterlyReportA2015FB1.DataSource[i].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].NSQX_DM;
                        rdgQuarterlyReportA2015FB1.DataSource[i].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].YJFSDM;
                        rdgQuarterlyReportA2015FB1.DataSource[i].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].HZNSQYLB;
                        rdgQuarterlyReportA2015FB1.DataSource[i].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].IsFZJG;
                        rdgQuarterlyReportA2015FB1.DataSource[i].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].YQNDDJSE;
                        rdgQuarterlyReportA2015FB1.DataSource[i].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].KDQSSZYQY;
                    }
                    //分支机构建筑企业附表二
                    ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgQuarterlyReportA2015FB2 = reportDictionary["QuarterlyReportA2015FB2"] as ReportDataGrid<QuarterlyReportA2015FB2Entity>;
                    // Unlike the fresh branch, supplement 2 here also fills SQLJJE3L, SQLJJE6L,
                    // SQLJJE13L and SQLJJE14L from FB2_3L, FB2_6L, FB2_13L and FB2_14L.
                    for (int i = 1; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ.Count; i++)
                    {
                        rdgQuarterlyReportA2015FB2.DataSource[i].SQLJJE3L = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].FB2_3L;
                        rdgQuarterlyReportA2015FB2.DataSource[i].SQLJJE6L = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].FB2_6L;
                        rdgQuarterlyReportA2015FB2.DataSource[i].SQLJJE13L = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].FB2_13L;
                        rdgQuarterlyReportA2015FB2.DataSource[i].SQLJJE14L = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].FB2_14L;
                        rdgQuarterlyReportA2015FB2.DataSource[i].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].SNYNSSDE;
                        rdgQuarterlyReportA2015FB2.DataSource[i].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].NSQX_DM;
                        rdgQuarterlyReportA2015FB2.DataSource[i].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].YJFSDM;
                        rdgQuarterlyReportA2015FB2.DataSource[i].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].HZNSQYLB;
                        rdgQuarterlyReportA2015FB2.DataSource[i].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].IsFZJG;
                        rdgQuarterlyReportA2015FB2.DataSource[i].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].YQNDDJSE;
                        rdgQuarterlyReportA2015FB2.DataSource[i].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ[i].KDQSSZYQY;
                    }
                    //分支机构建筑企业附表三
                    ReportDataGrid<QuarterlyReportA2015FB3Entity> rdgQuarterlyReportA2015FB3 = reportDictionary["QuarterlyReportA2015FB3"] as ReportDataGrid<QuarterlyReportA2015FB3Entity>;
                    for (int i = 0; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ.Count; i++)
                    {
                        switch (i)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 5: continue;
                        }
                        rdgQuarterlyReportA2015FB3.DataSource[i].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].LJJE;
                        rdgQuarterlyReportA2015FB3.DataSource[i].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].SNYNSSDE;
                        rdgQuarterlyReportA2015FB3.DataSource[i].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].NSQX_DM;
                        rdgQuarterlyReportA2015FB3.DataSource[i].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].YJFSDM;
                        rdgQuarterlyReportA2015FB3.DataSource[i].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].HZNSQYLB;
                        rdgQuarterlyReportA2015FB3.DataSource[i].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].IsFZJG;
                        rdgQuarterlyReportA2015FB3.DataSource[i].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].YQNDDJSE;
                        rdgQuarterlyReportA2015FB3.DataSource[i].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].KDQSSZYQY;
                    }
                }
                // Runs in both modes over every row of the main grid, skipped rows included, and
                // stamps the four values from BNLJYNSSDESX, BNLJYNSSDEXX, SDSJBYHSLSX and
                // SDSJBYHSLXX as strings.
                foreach (QuarterlyReportA2014Entity quarterlyReportA2015Entity in (reportDictionary["QuarterlyReportA2015"] as ReportDataGrid<QuarterlyReportA2014Entity>).DataSource)
                {
                    quarterlyReportA2015Entity.BNNJYNSDSED = BNLJYNSSDESX.ToString();
                    quarterlyReportA2015Entity.BNNJYNSDSEX = BNLJYNSSDEXX.ToString();
                    quarterlyReportA2015Entity.SDSJBYHSLD = SDSJBYHSLSX.ToString();
                    quarterlyReportA2015Entity.SDSJBYHSLX = SDSJBYHSLXX.ToString();
                }
                // Passing the names through a HashSet removes duplicates; for example "A", "B",
                // "A" becomes two entries. The ref parameter is set to the new list, so the
                // caller's variable now refers to it rather than to the list passed in.
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList<string>();
                // Returns the same dictionary it received; the grids inside it were changed in
                // place.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // Failures such as a missing dictionary key pass straight to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 将前置项目不可写的单元格设置为不可写状态
        /// </summary>
        private void SetReadOnlyCell()
        {
            // Chooses exactly one of five layouts, testing the flags in order. With IsKDQSSZYQY
            // false, IsHZQY false selects the first layout whatever IsFZJG is, and IsHZQY true
            // selects the second or fourth according to IsFZJG. With IsKDQSSZYQY true, IsFZJG
            // selects the third or fifth. Every combination of the three flags therefore reaches
            // one branch.
            try
            {
                // Cell addresses are column,row pairs joined by ":", in the same order as
                // SetCellValue's arguments. Column 4 of row 25 is locked in every layout before
                // the branch-specific locks.
                rdgQuarterlyReportA2015.SetCellIsReadOnly("4,25", true);
                if (!IsHZQY && !IsKDQSSZYQY)
                {
                    // Hides the allocation tab and applies the YJFSDM locks. It then locks column
                    // 5 of row 10 and column 4 of rows 27 to 32, and clears BNJE and LJJE on those
                    // rows, which needs at least 33 rows in the main grid.
                    tiIncomeTaxAllocationTable2014MX.Visibility = Visibility.Collapsed;
                    SetZBReadOnlyCellByYJFSDM();
                    rdgQuarterlyReportA2015.SetCellIsReadOnly("5,10:4,27:4,28:4,29:4,30:4,31:4,32", true);
                    for (int i = 27; i <= 32; i++)
                    {
                        rdgQuarterlyReportA2015.DataSource[i].BNJE = null;
                        rdgQuarterlyReportA2015.DataSource[i].LJJE = null;
                    }
                }
                else if (!IsFZJG && !IsKDQSSZYQY)
                {
                    // Same as the first layout except that column 5 of row 10 stays editable;
                    // reached only when IsHZQY is true.
                    tiIncomeTaxAllocationTable2014MX.Visibility = Visibility.Collapsed;
                    SetZBReadOnlyCellByYJFSDM();
                    rdgQuarterlyReportA2015.SetCellIsReadOnly("4,27:4,28:4,29:4,30:4,31:4,32", true);
                    for (int i = 27; i <= 32; i++)
                    {
                        rdgQuarterlyReportA2015.DataSource[i].BNJE = null;
                        rdgQuarterlyReportA2015.DataSource[i].LJJE = null;
                    }
                }
                else if (!IsFZJG && IsKDQSSZYQY)
                {
                    // The allocation tab stays visible here. Only rows 31 and 32 of column 4 are
                    // locked; the first allocation grid's first row gets the taxpayer's own QYSH
                    // as ZJGNSRSBH, and columns 1 to 5 of that row are locked.
                    rdgQuarterlyReportA2015.SetCellIsReadOnly("4,31:4,32", true);
                    rdgIncomeTaxAllocationTable2014MX1.DataSource[0].ZJGNSRSBH = App.SelectedQYXX.QYSH;
                    rdgIncomeTaxAllocationTable2014MX1.SetCellIsReadOnly("1,0:2,0:3,0:4,0:5,0", true);
                    SetZBReadOnlyCellByYJFSDM();
                }
                else if (IsFZJG && !IsKDQSSZYQY)
                {
                    // Identical to the second layout; reached when IsHZQY and IsFZJG are true and
                    // IsKDQSSZYQY is false.
                    tiIncomeTaxAllocationTable2014MX.Visibility = Visibility.Collapsed;
                    SetZBReadOnlyCellByYJFSDM();
                    rdgQuarterlyReportA2015.SetCellIsReadOnly("4,27:4,28:4,29:4,30:4,31:4,32", true);
                    for (int i = 27; i <= 32; i++)
                    {
                        rdgQuarterlyReportA2015.DataSource[i].BNJE = null;
                        rdgQuarterlyReportA2015.DataSource[i].LJJE = null;
                    }
                }
                else if (IsFZJG && IsKDQSSZYQY)
                {
                    // The only layout that hides the three supplement tabs and does not call
                    // SetZBReadOnlyCellByYJFSDM. Instead it locks a fixed set of main-grid cells
                    // and ends by switching to the allocation tab.
                    tiQuarterlyReportA2015FB1.Visibility = Visibility.Collapsed;
                    tiQuarterlyReportA2015FB2.Visibility = Visibility.Collapsed;
                    tiQuarterlyReportA2015FB3.Visibility = Visibility.Collapsed;
                    rdgQuarterlyReportA2015.SetCellIsReadOnly("4,1:4,2:4,3:4,4:4,5:4,6:4,7:4,8:4,12:4,13:4,15:4,17:4,24:4,27:5,11:5,12:5,18:4,31:4,32:4,30:5,10", true);
                    // Clears values only when _CZWDBH is empty, so stored data loaded into the
                    // grid survives. Across rows 0 to 32, BNJE is kept on rows 9, 12, 14, 16, 18
                    // and 20, and LJJE only on rows 9 and 20; for example, row 12 keeps BNJE but
                    // loses LJJE.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        for (int i = 0; i < 33; i++)
                        {
                            switch (i)
                            {
                                case 9:
                                case 12:
                                case 14:
                                case 16:
                                case 18:
                                case 20:
                                    break;
                                default:
                                    rdgQuarterlyReportA2015.DataSource[i].BNJE = null;
                                    break;
                            }
                            switch (i)
                            {
                                case 9:
                                case 20:
                                    break;
                                default:
                                    rdgQuarterlyReportA2015.DataSource[i].LJJE = null;
                                    break;
                            }
                        }
                    }
                    // The name box is enabled in this layout and emptied only for a fresh report.
                    txtQYSDS_FZJGSDSFPB_2014_NSRMC.IsEnabled = true;
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = null;
                    }
                    // On the first allocation grid's first row, columns 2 to 4 are locked and
                    // column 5 is explicitly unlocked.
                    rdgIncomeTaxAllocationTable2014MX1.SetCellIsReadOnly("2,0:3,0:4,0", true);
                    rdgIncomeTaxAllocationTable2014MX1.SetCellIsReadOnly("5,0", false);
                    // Add and delete are switched off on the second allocation grid before it is
                    // bound again to its current DataSource.
                    rdgIncomeTaxAllocationTable2014MX2.isAddAndDeleteButton = false;
                    rdgIncomeTaxAllocationTable2014MX2.DataBinding(rdgIncomeTaxAllocationTable2014MX2.DataSource);
                    tiIncomeTaxAllocationTable2014MX.IsSelected = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据预缴方式代码设置确定单元格是否置为不可编辑状态
        /// </summary>
        private void SetZBReadOnlyCellByYJFSDM()
        {
            // Locks cells and clears values in the main grid according to YJFSDM. A null or empty
            // YJFSDM, or any code other than "10", "20" and "30", changes nothing. Clearing writes
            // straight to DataSource rows and never checks _CZWDBH, so stored values on those rows
            // are cleared too.
            try
            {
                if (!string.IsNullOrEmpty(YJFSDM))
                {
                    switch (YJFSDM)
                    {
                        // For "10", locks column 4 of rows 23 and 25 and column 5 of row 18. Over
                        // rows 18 to 25 it clears BNJE except on rows 18 and 20, and LJJE except
                        // on row 20. So row 18 keeps BNJE but loses LJJE, and row 19 loses both.
                        case "10":
                            rdgQuarterlyReportA2015.SetCellIsReadOnly("4,23:4,25:5,18", true);
                            for (int i = 18; i < 26; i++)
                            {
                                switch (i)
                                {
                                    case 18:
                                    case 9:
                                    case 20: break;
                                    default: rdgQuarterlyReportA2015.DataSource[i].BNJE = null; break;
                                }
                                switch (i)
                                {
                                    case 9:
                                    case 20: break;
                                    default: rdgQuarterlyReportA2015.DataSource[i].LJJE = null; break;
                                }
                            }
                            break;
                        // For "20", over rows 1 to 16 BNJE survives on rows 9, 12, 14 and 16, and
                        // LJJE only on row 9; row 25 is then cleared in both fields. For example,
                        // row 12 keeps BNJE but loses LJJE, while row 10 loses both.
                        case "20":
                            rdgQuarterlyReportA2015.SetCellIsReadOnly("4,1:4,2:4,3:4,4:4,5:4,7:4,10:4,12:4,13:4,15:5,10:5,12:4,25", true);
                            for (int i = 1; i < 17; i++)
                            {
                                switch (i)
                                {
                                    case 12:
                                    case 14:
                                    case 16:
                                        break;
                                    default:
                                        switch (i)
                                        {
                                            case 9:
                                            case 20:
                                                break;
                                            default:
                                                rdgQuarterlyReportA2015.DataSource[i].BNJE = null;
                                                break;
                                        }
                                        break;
                                }
                                switch (i)
                                {
                                    case 9:
                                    case 20:
                                        break;
                                    default:
                                        rdgQuarterlyReportA2015.DataSource[i].LJJE = null;
                                        break;
                                }
                            }
                            rdgQuarterlyReportA2015.DataSource[25].BNJE = null;
                            rdgQuarterlyReportA2015.DataSource[25].LJJE = null;
                            break;
                        // For "30", the lock list is that of "20" plus column 5 of row 16, and the
                        // loop covers rows 1 to 23. BNJE survives on rows 9, 12, 14, 16, 18 and
                        // 20, and LJJE on rows 9 and 20. Row 25 is not cleared in this case.
                        case "30":
                            rdgQuarterlyReportA2015.SetCellIsReadOnly("4,1:4,2:4,3:4,4:4,5:4,7:4,10:4,12:4,13:4,15:5,10:5,12:4,25:5,16", true);
                            for (int i = 1; i < 24; i++)
                            {
                                switch (i)
                                {
                                    case 12:
                                    case 14:
                                    case 16:
                                    case 18:
                                        break;
                                    default:
                                        switch (i)
                                        {
                                            case 9:
                                            case 20:
                                                break;
                                            default:
                                                rdgQuarterlyReportA2015.DataSource[i].BNJE = null;
                                                break;
                                        }
                                        break;
                                }
                                switch (i)
                                {
                                    case 9:
                                    case 20:
                                        break;
                                    default:
                                        rdgQuarterlyReportA2015.DataSource[i].LJJE = null;
                                        break;
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 若申报期内应纳税额<=20万,清除规定数据
        /// </summary>
        private void ZBXWClearValue()
        {
            // Reads the main grid's LJJE on row 8 for YJFSDM "10" or on row 18 for "20", rounded
            // to two decimals. It calls ClearSmallOrOthersData with "2" for a value above 0 up to
            // 200000, and with "3" above 200000 up to 300000. For example, row 8 at "150000.00"
            // under "10" gives "2", "250000" gives "3", and "300000.01" or "0" gives nothing.
            try
            {
                // The fallback of -1 for an empty row 8 lies below both bands, so an empty cell
                // clears nothing.
                double YJJDJSQYNSSDE = -1.00;
                if (!string.IsNullOrEmpty(rdgQuarterlyReportA2015.DataSource[8].LJJE))
                {
                    YJJDJSQYNSSDE = Math.Round(Convert.ToDouble(rdgQuarterlyReportA2015.DataSource[8].LJJE), 2);
                }
                // The fallback of 0 for an empty row 18 also misses both bands, because each lower
                // bound is exclusive.
                double YJAJZFJZGZ = 0.00;
                if (!string.IsNullOrEmpty(rdgQuarterlyReportA2015.DataSource[18].LJJE))
                {
                    YJAJZFJZGZ = Math.Round(Convert.ToDouble(rdgQuarterlyReportA2015.DataSource[18].LJJE), 2);
                }
                // Both bands meet at 200000: exactly 200000 selects "2", and 200000.01 selects
                // "3". Any YJFSDM other than "10" or "20" clears nothing.
                if (YJFSDM.Equals("10"))
                {
                    //应纳所得税额
                    if (YJJDJSQYNSSDE > 0 && YJJDJSQYNSSDE <= 200000)
                    {
                        ClearSmallOrOthersData("2");
                    }
                    //小微优惠
                    if (YJJDJSQYNSSDE > 200000 && YJJDJSQYNSSDE <= 300000)
                    {
                        ClearSmallOrOthersData("3");
                    }
                }
                if (YJFSDM.Equals("20"))
                {
                    if (YJAJZFJZGZ > 0 && YJAJZFJZGZ <= 200000)
                    {
                        ClearSmallOrOthersData("2");
                    }
                    if (YJAJZFJZGZ > 200000 && YJAJZFJZGZ <= 300000)
                    {
                        ClearSmallOrOthersData("3");
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
