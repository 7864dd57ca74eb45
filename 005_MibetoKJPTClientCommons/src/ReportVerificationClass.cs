/*
 * Runs the report verification workflow. It first hands the report grids to ReportSaveClass for a
 * preliminary save, and IsXSXWCalculation then decides whether to go on. While the filing status
 * is "0", the reports are saved before they are checked. The verification overload used depends on
 * the function key. The class-level fields m_GNZJ, SDSANB2017 and ErrMessage are written as it
 * runs. When message boxes are enabled, a topmost loading window is shown during the checks and
 * errors are reported to the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.ServiceModel;
using System.Windows;
using System.Windows.Input;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportVerificationClass
    {
        /// <summary>
        /// 报表校验
        /// </summary>
        /// <param name="StorageLocation">存储方式：服务器为0，客户端为1</param>
        /// <param name="PZZLDM">制度类型代码</param>
        /// <param name="GNZJ">功能主键</param>
        /// <param name="CZWDBH">操作网点编号</param>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">结束时间</param>
        /// <param name="dicReports">报表字典集合,键为资金活动及科报表实体，值为报表表格集合</param>
        /// <param name="_TBZT">申报状态</param>
        /// <param name="isShowMessageBox">是否出现弹出窗口</param>
        /// <returns></returns>
        public static bool ReportVerification(int? StorageLocation, string PZZLDM, string CZWDBH, string GNZJ, DateTime StartTime, DateTime EndTime, Dictionary<string, Dictionary<object, object>> dicReports, ref string _TBZT,bool isShowMessageBox=true)
        {
            // The loading window is built outside the try block so the catch can close it. It is
            // only shown later, once saving has succeeded and isShowMessageBox is true.
            LoadlingWindow loading = new LoadlingWindow("正在计算校验报表，请稍后...");
            loading.Topmost = true;
            try
            {
                // Stores the function key as passed in, before the remap below can replace the
                // local GNZJ.
                m_GNZJ = GNZJ;
                bool IsSave = false;
                
                // Called on every run before the gate below, with a fixed 0 argument and the
                // shared report database.
                ReportSaveClass.TermSaveReport(PZZLDM,_TBZT, StartTime, EndTime, 0, dicReports, ReportInitClass.PublicReportDataBase);
                // When this check returns false, the method returns false at once, without saving,
                // verifying or showing a message here.
                if (IsXSXWCalculation.IsDoXWCalculation(dicReports, GNZJ, _TBZT, PZZLDM, isShowMessageBox))
                {
                    #region MyRegion
                    // Runs only when the type code contains this value, the dictionary is non-null
                    // and the status is "0". Because == is used, a null _TBZT simply skips this
                    // block.
                    if (PZZLDM.Contains("BDA0610994") && dicReports != null && _TBZT=="0")
                    {
                        Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicTemp = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                        foreach (var dicItem in dicReports)
                        {
                            foreach (var kvItem in dicItem.Value)
                            {
                                // If a key is not an SB_BBMBEntity, modelBase is null and reading
                                // ITEMNANE throws. The catch then shows the exception text and
                                // returns false.
                                SB_BBMBEntity modelBase = kvItem.Key as SB_BBMBEntity;
                                // Grids are flattened across all outer entries by item name. Only
                                // the first grid seen for each name is kept, and later duplicates
                                // are ignored.
                                if (!dicTemp.ContainsKey(modelBase.ITEMNANE))
                                {
                                    ReportDataGrid<SB_MBBEntity> reportValue = kvItem.Value as ReportDataGrid<SB_MBBEntity>;
                                    dicTemp.Add(modelBase.ITEMNANE, reportValue);
                                }
                            }
                        }
                        CellValueChangeClass.CellValueChange_NewA000000_109(dicTemp);//201602版主表A000000新增小微企业减免金额自动取值
                    }
                    #endregion

                    // A null _TBZT throws here, and the catch turns that into a false result. Any
                    // status other than "0" skips the save and counts as saved.
                    if (_TBZT.Equals("0"))
                    {
                        IsSave = ReportSaveClass.SaveReport(StorageLocation, PZZLDM, CZWDBH, GNZJ, StartTime, EndTime, dicReports, isShowMessageBox, YearSaveStatusEnum.None);
                    }
                    else
                    {
                        IsSave = true;
                    }
                    // Only a status of "0" whose SaveReport returned false can reach the failure
                    // branch, because every other status already has IsSave set to true.
                    if (IsSave == true || _TBZT.Equals("1") || _TBZT.Equals("2"))
                    {
                        if (isShowMessageBox)
                        {
                            loading.Show();
                        }
                        // From this point the status is reported back as "1" through the ref
                        // parameter, unless it was "2" on entry and the function key takes the
                        // annual-return path, which skips verification for it.
                        
                        bool IsSaveIF = false;
                        string nbyear = GNZJ;
                        switch (nbyear)
                        {
                            case "S87669e7b8acf44a3a501e79c81a114c":
                            case "Se9ac1ba00a204c07babf024a5c14252":
                            case "Sf0f294c323144f35b5377a8c9857d80":
                            case "S63625f420ad940feae73db0476f8f2e":
                            case "S58619e36924a425b9eb88db54d2aaf7":
                            case "S211b75b5158e453091fab0909f53004":
                            case "S7044953f2e404733a2cc6ddc545b2e5":
                            case "Sa8f6bdf3addf4c90bc41d35e4f42e8e":
                            case "S2c8409fc23e74c608b9b0d6d12b781f":
                            case "S0a9d80e06c4c410eb204ebb80683a06":
                            case "S71038243f2104452bb9e7895688620f":
                            case "S66cd575fc018452188835adc6f4b3df":
                            case "S51899a5144e040b484b8a0129b9b005":
                            case "S494eeb6158974ef9a25399b0edf5dda":
                            case "Sbc73ca7b0899464b8e8776f942bc899":
                            case "Sdd3f7f17674a4b4d80e8d739a58ed64":
                            case "Sdd3f7f17674a4b4d80e8d739a58ed65":
                            case "S47bbaae7d8e14ac7a2ab410f516494f":
                            case "Se89bf4561f0d4566be7316ca0d08e7b":
                            case "S51e78837f0f74ca5a8c5acdedc667d7":

                                // For the listed keys, a status of "2" counts as passed without
                                // running any checks.
                                if (_TBZT != "2")
                                {
                                    _TBZT = "1";
                                    // These three keys are replaced by a single shared key before
                                    // verification. m_GNZJ still holds the key that was passed in.
                                    if (GNZJ == "S7044953f2e404733a2cc6ddc545b2e5" || GNZJ == "Sa8f6bdf3addf4c90bc41d35e4f42e8e" || GNZJ == "S2c8409fc23e74c608b9b0d6d12b781f")//如果是县市区表传进来的功能主键，需要转成区县表的功能主键
                                    {
                                        GNZJ = "S211b75b5158e453091fab0909f53004";
                                    }
                                    // Makes the report set available to the verification routines
                                    // that read SDSANB2017.
                                    SDSANB2017 = dicReports;
                                    // This reads the class-level IsShowMessageBox member, not the
                                    // isShowMessageBox parameter. When it is false, ErrMessage is
                                    // reset to hold only code 100 with empty text.
                                    if (!IsShowMessageBox)
                                    {
                                        ErrMessage.Clear();
                                        ErrMessage.Add(100, "");
                                    }
                                    object ObjBBJYResult = ReportVerification(PZZLDM, GNZJ, isShowMessageBox, dicReports);
                                    // The general check must return the string "100" before the
                                    // special check runs. Any other result leaves IsSaveIF false
                                    // and leaves ErrMessage unchanged here.
                                    if ((ObjBBJYResult as string) == "100")
                                    {
                                        string ObjBBJYZSResult = ReportVerificationSpecial(GNZJ, dicReports, PZZLDM, YearReportProcessEnum.OpenAllReport, isShowMessageBox);
                                        if (ObjBBJYZSResult == "100")
                                        {
                                            IsSaveIF = true;
                                        }
                                        else
                                        {
                                            ErrMessage.Clear();
                                            // When the special check fails, ErrMessage is replaced
                                            // with code 101 and the text that check returned.
                                            ErrMessage.Add(101, ObjBBJYZSResult);
                                        }
                                    }
                                }
                                else
                                {
                                    IsSaveIF = true;
                                }
                                break;
                            default:
                                // All other keys get status "1" and use the overload that also
                                // takes the end date. That overload's result is returned as it
                                // stands.
                                _TBZT = "1";
                                IsSaveIF = ReportVerification(GNZJ, EndTime, dicReports);
                                break;
                        }
                        // The window is only closed here if it was shown above.
                        if (isShowMessageBox)
                        {
                            loading.Close();
                        }
                        return IsSaveIF;
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "保存失败。");
                        return false;
                    }

                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The catch closes the window whether or not it was shown, then shows the
                // exception message even when isShowMessageBox is false.
                loading.Close();
                Common.ShowMesssgeBoxMibeto(ex.Message);
                return false;
            }
         }

    }
}
