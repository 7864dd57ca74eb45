/*
 * Saves the selected enterprise's coatings consumption-tax return and prints or exports it.
 * SaveReport reads the storage location configured for this control. It sends the save to
 * SaveReportToOracle, to SaveReportToAccess, or to both in turn. Each of those builds a header, a
 * record entity and detail lists from the grids and passes them to a save layer, and a successful
 * save stores the returned number in _CZWDBH so later saves take the update path. PrintLoading has
 * Paint_ZB, Paint_FB1, Paint_FB2 and BQJMSE each add a preview page, with report definitions
 * cached in dReportStream, then opens a modal preview window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Mibeto.KJPT.Client.Commons;
using Microsoft.Win32;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.MultiLanguage;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using Mibeto.KJPT.Client.XFS.PrintWindow;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCTL.xaml 的交互逻辑
    /// </summary>
    public partial class UCTL : UserControl
    {
        /// <summary>
        /// Builds the full server-side save request and returns whatever SaveTLReport returns.
        /// Whether it inserts or updates depends only on whether _CZWDBH is still empty.
        /// </summary>
        private string SaveReportToOracle()
        {
            try
            {
                #region 构建保存报表参数

                SB_SBZBEntity sb_sbzbEntity = new SB_SBZBEntity();
                // The summary key comes from the taxpayer number, the form code and the period
                // end, so saving the same form for the same period again yields the same key.
                sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                sb_sbzbEntity.SBBLB = PZZLDM;


                SB_XFS_TLBTEntity TLBTEntity = new SB_XFS_TLBTEntity();
                TLBTEntity.ZJ = sb_sbzbEntity.ZJ;
                // A first save gets a new identifier: a GUID in "N" format, upper-cased, which is
                // 32 hex digits with no hyphens. After a successful save, SaveReport stores the
                // returned number in _CZWDBH and that value is reused here.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    TLBTEntity.CZWDBH = System.Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    TLBTEntity.CZWDBH = _CZWDBH;
                }
                TLBTEntity.NSRSBH = App.SelectedQYXX.QYSH;
                TLBTEntity.NSRMC = App.SelectedQYXX.QYMC;
                // Unlike the Access path, the period start and fill date are stored with
                // DateTime's default ToString, so the text depends on the current culture.
                TLBTEntity.SKSSQ = SSKSRQ.ToString();
                TLBTEntity.TBRQ = TBRQ.ToString();
                TLBTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                TLBTEntity.GXSJ = Common.GetServerDataTime();
                TLBTEntity.BY1 = _TBZT;

                // The record entity uses the document number both as its own key and as CZWDBH,
                // and it links back to the summary through F_SBZB_ZJ. Status 1 is written on every
                // save.
                SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();
                sb_sbjlbEntity.ZJ = TLBTEntity.CZWDBH;
                sb_sbjlbEntity.CZWDBH = TLBTEntity.CZWDBH;
                sb_sbjlbEntity.F_SBZB_ZJ = sb_sbzbEntity.ZJ;
                sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                sb_sbjlbEntity.PZZLDM = PZZLDM;
                sb_sbjlbEntity.SBLBDM = PZZLDM;
                sb_sbjlbEntity.SSSQQ = SSKSRQ;
                sb_sbjlbEntity.SSSQZ = SSJSRQ;
                sb_sbjlbEntity.SBZT = (short)1;
                sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();

                // The grids are converted into a dictionary keyed by model name. The document
                // number is passed in so the detail rows can be tied to this header.
                Dictionary<string, object> Model = ReportTemplateToReportOracleEntity(TLBTEntity.CZWDBH);

                SaveTLReportEntity reportEntity = new SaveTLReportEntity();
                reportEntity.sb_sbzbEntity = sb_sbzbEntity;
                reportEntity.sb_xfs_tlbtEntity = TLBTEntity;
                reportEntity.sb_sbjlbEntity = sb_sbjlbEntity;

                // Each detail list is attached only when its key exists and holds the expected
                // entity type. Otherwise that field on the request is left unset.
                if (Model.ContainsKey("M_SB_XFS_TLFB1") && Model["M_SB_XFS_TLFB1"] is List<SB_XFS_TLFB1Entity>)
                {
                    reportEntity.listSB_XFS_TLFB1 = (Model["M_SB_XFS_TLFB1"] as List<SB_XFS_TLFB1Entity>).ToArray();
                }
                if (Model.ContainsKey("M_SB_XFS_TLFB2") && Model["M_SB_XFS_TLFB2"] is List<SB_XFS_TLFB2Entity>)
                {
                    reportEntity.listSB_XFS_TLFB2 = (Model["M_SB_XFS_TLFB2"] as List<SB_XFS_TLFB2Entity>).ToArray();
                }
                if (Model.ContainsKey("M_SB_XFS_TLZBMX1") && Model["M_SB_XFS_TLZBMX1"] is List<SB_XFS_TLZBMX1Entity>)
                {
                    reportEntity.listSB_XFS_TLZBMX1 = (Model["M_SB_XFS_TLZBMX1"] as List<SB_XFS_TLZBMX1Entity>).ToArray();
                }
                if (Model.ContainsKey("M_SB_XFS_TLZBMX2") && Model["M_SB_XFS_TLZBMX2"] is List<SB_XFS_TLZBMX2Entity>)
                {
                    reportEntity.listSB_XFS_TLZBMX2 = (Model["M_SB_XFS_TLZBMX2"] as List<SB_XFS_TLZBMX2Entity>).ToArray();
                }
                // This lookup has no ContainsKey guard, so the dictionary must contain
                // JMSBMXModelName or the indexer throws KeyNotFoundException.
                if (Model[JMSBMXModelName] is List<SB_XFS_JMSBMXEntity>)
                {
                    reportEntity.listSB_XFS_JMSBMXEntity = (Model[JMSBMXModelName] as List<SB_XFS_JMSBMXEntity>).ToArray();
                }

                #endregion
                // Passing true asks for an insert; false asks for an update of the document
                // already identified by _CZWDBH.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    return SaveTLReport(reportEntity, true);
                }
                else
                {
                    return SaveTLReport(reportEntity, false);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves the same return to the local store. When both stores are used, oracleCZWDBH is the
        /// number just returned by the server save; otherwise it is null.
        /// </summary>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            try
            {
                #region 构建Access保存报表参数

                // App.dStorageLocation must contain this control's full type name as a key, or the
                // indexer throws. Per SaveReport's switch, 1 means local only, 2 server only and 3
                // both.
                int? SelectedStorageLocation = App.dStorageLocation["Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCTL"];
                UC_SB_SBZBEntity uC_SB_SBZBEntity = new UC_SB_SBZBEntity();
                uC_SB_SBZBEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                uC_SB_SBZBEntity.SBBLB = PZZLDM;

                UC_SB_XFS_TLBTEntity TLBTEntity = new UC_SB_XFS_TLBTEntity();
                TLBTEntity.ZJ = uC_SB_SBZBEntity.ZJ;
                // In mode 3 with a server number, the local copy reuses that number so both stores
                // hold the document under one identifier. In every other case the rule matches the
                // server path.
                if (SelectedStorageLocation != null &&
                    SelectedStorageLocation == 3 &&
                    !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    TLBTEntity.CZWDBH = oracleCZWDBH;
                }
                else
                {
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        TLBTEntity.CZWDBH = System.Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        TLBTEntity.CZWDBH = _CZWDBH;
                    }
                }
                TLBTEntity.NSRSBH = App.SelectedQYXX.QYSH;
                TLBTEntity.NSRMC = App.SelectedQYXX.QYMC;
                // Dates are stored here as "yyyy-MM-dd HH:mm:ss" strings, unlike the default
                // DateTime text used on the server path.
                TLBTEntity.SKSSQ = SSKSRQ.ToString("yyyy-MM-dd HH:mm:ss");
                TLBTEntity.TBRQ = TBRQ.ToString("yyyy-MM-dd HH:mm:ss");
                TLBTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                TLBTEntity.GXSJ = Common.GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss");
                TLBTEntity.BY1 = _TBZT;

                // The local entity types differ from the server ones, so a separate conversion is
                // used. The lists are assigned as they are rather than copied into arrays.
                Dictionary<string, object> Model = ReportTemplateToReportAccessEntity(TLBTEntity.CZWDBH);

                UC_SaveTLReportEntity reportEntity = new UC_SaveTLReportEntity();
                reportEntity.uc_sb_sbzbEntity = uC_SB_SBZBEntity;
                reportEntity.uc_sb_xfs_tlbtEntity = TLBTEntity;

                if (Model.ContainsKey("M_SB_XFS_TLFB1") && Model["M_SB_XFS_TLFB1"] is List<UC_SB_XFS_TLFB1Entity>)
                {
                    reportEntity.listUC_SB_XFS_TLFB1 = Model["M_SB_XFS_TLFB1"] as List<UC_SB_XFS_TLFB1Entity>;
                }
                if (Model.ContainsKey("M_SB_XFS_TLFB2") && Model["M_SB_XFS_TLFB2"] is List<UC_SB_XFS_TLFB2Entity>)
                {
                    reportEntity.listUC_SB_XFS_TLFB2 = Model["M_SB_XFS_TLFB2"] as List<UC_SB_XFS_TLFB2Entity>;
                }
                if (Model.ContainsKey("M_SB_XFS_TLZBMX1") && Model["M_SB_XFS_TLZBMX1"] is List<UC_SB_XFS_TLZBMX1Entity>)
                {
                    reportEntity.listUC_SB_XFS_TLZBMX1 = Model["M_SB_XFS_TLZBMX1"] as List<UC_SB_XFS_TLZBMX1Entity>;
                }
                if (Model.ContainsKey("M_SB_XFS_TLZBMX2") && Model["M_SB_XFS_TLZBMX2"] is List<UC_SB_XFS_TLZBMX2Entity>)
                {
                    reportEntity.listUC_SB_XFS_TLZBMX2 = Model["M_SB_XFS_TLZBMX2"] as List<UC_SB_XFS_TLZBMX2Entity>;
                }
                // As on the server path, JMSBMXModelName must be present in the model or this
                // indexer throws.
                if (Model[JMSBMXModelName] is List<UC_SB_XFS_JMSBMXEntity>)
                {
                    reportEntity.listUC_SB_XFS_JMSBMX = Model[JMSBMXModelName] as List<UC_SB_XFS_JMSBMXEntity>;
                }

                #endregion
                // In mode 3, _CZWDBH is still empty during a first save, because SaveReport sets
                // it only after both stores are written. So the local save also takes the insert
                // path.
                string sRValue = null;
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    sRValue = new UC_XFSSaveReportBLL().SaveTLReport(reportEntity, true);
                }
                else
                {
                    sRValue = new UC_XFSSaveReportBLL().SaveTLReport(reportEntity, false);
                }


                // The record row is written separately only when the server save did not already
                // carry it: in mode 1, or in mode 3 without a server number. It is inserted on a
                // first save and updated otherwise, whatever sRValue holds.
                if (!(SelectedStorageLocation != null &&
                    SelectedStorageLocation == 3 &&
                        !string.IsNullOrEmpty(oracleCZWDBH)))
                {
                    SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();
                    sb_sbjlbEntity.ZJ = TLBTEntity.CZWDBH;
                    sb_sbjlbEntity.CZWDBH = TLBTEntity.CZWDBH;
                    sb_sbjlbEntity.F_SBZB_ZJ = uC_SB_SBZBEntity.ZJ;
                    sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                    sb_sbjlbEntity.PZZLDM = PZZLDM;
                    sb_sbjlbEntity.SBLBDM = PZZLDM;
                    sb_sbjlbEntity.SSSQQ = SSKSRQ;
                    sb_sbjlbEntity.SSSQZ = SSJSRQ;
                    sb_sbjlbEntity.SBZT = (short)1;
                    sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                    sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sb_sbjlbEntity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sb_sbjlbEntity);
                    }
                }

                return sRValue;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the save under a loading window and returns the document number, or null when
        /// nothing was saved.
        /// </summary>
        private string SaveReport()
        {
            try
            {
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string sReportNumber = null;

                int? SelectedStorageLocation = App.dStorageLocation["Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCTL"];
                // A null or unlisted storage location matches no case, so sReportNumber stays null
                // and the method reports no save.
                switch (SelectedStorageLocation)
                {
                    case 1:
                        sReportNumber = SaveReportToAccess(null); break;
                    case 2:
                        sReportNumber = SaveReportToOracle(); break;
                    // Mode 3 writes the local copy only when the server save returned a number.
                    // The final result is then the local save's return value.
                    case 3:
                        {
                            sReportNumber = SaveReportToOracle();
                            if (!string.IsNullOrEmpty(sReportNumber))
                            {
                                sReportNumber = SaveReportToAccess(sReportNumber);
                            }
                        }; break;
                    default: break;

                }
                // On success, every grid row not flagged Delete is reset to Noraml so the next
                // save sees no pending changes. Deleted rows keep their flag.
                if (!string.IsNullOrEmpty(sReportNumber))
                {
                    foreach (var item in rdgM_SB_XFS_TLFB1.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.Noraml;
                        }
                    }
                    foreach (var item in rdgM_SB_XFS_TLFB2.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.Noraml;
                        }
                    }
                    foreach (var item in rdgM_SB_XFS_TLZBMX1.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.Noraml;
                        }
                    }
                    foreach (var item in rdgM_SB_XFS_TLZBMX2.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.Noraml;
                        }
                    }
                    foreach (var item in rdgM_SB_XFS_TLJMSBMX.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.Noraml;
                        }
                    }

                    // Storing the number switches later saves on both paths from insert to update.
                    _CZWDBH = sReportNumber;
                    ldwindow.Close();
                    return sReportNumber;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The loading window is closed on every exit path, including failure, before the
                // exception propagates.
                ldwindow.Close();
                throw ex;
            }
        }

        #region 报表输出
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name includes the tax period start and end, each formatted as
                // year, month and day in Chinese style.
                string Path = Common.ExcelGetSavePath("消费税涂料纳税申报表（" + SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日") + "）");
                // An empty path is treated as a cancelled dialog, so nothing is exported and no
                // message is shown.
                if (!string.IsNullOrEmpty(Path))
                {
                    ExportExcelIncomeTaxTL(Path);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage
                    {
                        okMessage = "知道了",
                    });
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user here instead of being propagated out of the event
                // handler.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Keeps one report-definition stream per report path in dReportStream. On each call a
        /// newly loaded stream replaces any existing entry, so a repeated path never causes a
        /// duplicate-key error.
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {

                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }

            }
            catch (Exception)
            {
                throw;

            }
        }

        /// <summary>
        /// Reads an embedded resource by manifest name from the executing assembly and returns its
        /// XML as a UTF-8 memory stream.
        /// </summary>
        private MemoryStream GetRdlc(string reportName)
        {

            try
            {
                System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                // GetManifestResourceStream returns null for an unknown name, and XmlDocument.Load
                // then throws. The name must therefore match an embedded resource exactly.
                Stream myStream = myAssembly.GetManifestResourceStream(reportName);

                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the document are not
                // fetched while loading.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(myStream);

                // The stream is rebuilt from InnerXml, so it holds the re-serialised XML rather
                // than the resource's original bytes.
                return new MemoryStream(Encoding.UTF8.GetBytes(xmlDoc.InnerXml));//将Xml文件转化为内存流
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        void PrintLoading()
        {
            try
            {

                // Pages are keyed by report title. Dictionary.Add throws on a repeated title, so
                // each page builder must use a distinct key.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();

                // Each builder receives the dictionary and returns it with its page added. The
                // period dates are formatted as "yyyy年MM月dd日" for each call.
                listReport = Paint_ZB(listReport, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"));
                listReport = Paint_FB1(listReport, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"));
                listReport = Paint_FB2(listReport, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"));
                listReport = BQJMSE(listReport);

                // The declaration status name is looked up first by taxpayer number, then by form
                // code. Both keys must exist or the nested indexers throw.
                listReport = Common.PrintAddSBZT(listReport, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_MC);

                // The preview window gets the page set together with dReportStream, which the
                // builders filled with each page's report definition. ShowDialog blocks until the
                // window closes.
                ReportPrintWindow window = new ReportPrintWindow(listReport, dReportStream);
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 本期减免税计算
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> BQJMSE(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Builds the relief-detail page from the header labels and the relief grid, leaving
            // the table building to XFSCommon.GetXFSDY.
            try
            {
                // Each label must have non-null Content, or ToString throws a
                // NullReferenceException.
                string SKSSQ = lbTL_JMSBMX_SKSSQ.Content.ToString();
                string TBRQ = lbTL_JMSBMX_TBRQ.Content.ToString();
                string NSRSBH = lbTL_JMSBMX_NSRSBH.Content.ToString();
                string NSRMC = lbTL_JMSBMX_NSRMC.Content.ToString();

                return XFSCommon.GetXFSDY(listReport, rdgM_SB_XFS_TLJMSBMX, SKSSQ
                    , NSRMC
                    , NSRSBH
                    , TBRQ
                    , dReportStream);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 主表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Paint_ZB(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Turns the two main-table grids into two data tables and adds them as the main form's
            // preview page.
            try
            {
                List<CellEntity> CellEntities = new List<CellEntity>();
                string SKSSQ = SSQQ + "至" + SSQZ;
                // Unlike in Paint_FB1, rows of the first grid are not filtered by BES, so rows
                // flagged Delete are printed too.
                List<M_SB_XFS_TLZBMX1Entity> tlzb1entity = rdgM_SB_XFS_TLZBMX1.DataSource;//涂料主表第1部分
                List<M_SB_XFS_TLZBMX2Entity> tlzb2entity = rdgM_SB_XFS_TLZBMX2.DataSource;//涂料主表第2部分



                //主表第1部分
                dsConsumption.TL_XFSNSSBBDataTable TL_XFSNSSBBDT = new dsConsumption.TL_XFSNSSBBDataTable();
                if (tlzb1entity.Count > 0)
                {
                    for (int i = 0; i < tlzb1entity.Count; i++)
                    {
                        DataRow dr = TL_XFSNSSBBDT.NewRow();
                        dr["XM"] = tlzb1entity[i].XM;
                        dr["SYSL"] = tlzb1entity[i].SYSL;
                        dr["XSSL"] = tlzb1entity[i].XSSL;
                        dr["XSE"] = tlzb1entity[i].XSE;
                        dr["YNSE"] = tlzb1entity[i].YNSE;
                        TL_XFSNSSBBDT.Rows.Add(dr);
                    }
                }

                //主表第2部分
                dsConsumption.DCTL_XFS_JBXX_2DataTable DCTL_XFS_JBXX_2DT = new dsConsumption.DCTL_XFS_JBXX_2DataTable();
                // The header row is added only when the first grid has rows, but it reads the
                // second grid. That grid must then hold at least seven rows in a fixed order, with
                // indexes 0 to 6 mapping to the seven amount fields below.
                if (tlzb1entity.Count > 0)
                {
                    DataRow dr = DCTL_XFS_JBXX_2DT.NewRow();
                    dr["SKSSQ"] = SKSSQ;
                    dr["NSRMC"] = App.SelectedQYXX.QYMC;
                    dr["NSRSBH"] = App.SelectedQYXX.QYSH;
                    // The printed fill date is the server time at print time, not the stored TBRQ.
                    dr["TBRQ"] = Convert.ToDateTime(Common.GetServerDataTime()).ToString("yyyy年MM月dd日");
                    dr["BQZYKCSE"] = tlzb2entity[0].NR;
                    dr["BQJMSE"] = tlzb2entity[1].NR;
                    dr["QCWJSE"] = tlzb2entity[2].NR;
                    dr["BQJNQQYNSE"] = tlzb2entity[3].NR;
                    dr["BQYJSE"] = tlzb2entity[4].NR;
                    dr["BQYBTSE"] = tlzb2entity[5].NR;
                    dr["QMWJSE"] = tlzb2entity[6].NR;
                    DCTL_XFS_JBXX_2DT.Rows.Add(dr);
                }
                // Each table goes into its own DataSet and is passed on as Tables[0]. When the
                // grids are empty, the tables are still passed with no rows.
                DataSet TL_XFSNSSBB = new DataSet();
                DataSet DCTL_XFS_JBXX_2 = new DataSet();
                TL_XFSNSSBB.Tables.Add(TL_XFSNSSBBDT);
                DCTL_XFS_JBXX_2.Tables.Add(DCTL_XFS_JBXX_2DT);

                CellEntities.Add(new CellEntity { CellDataType = DataType.DataSet, CellValue = TL_XFSNSSBB.Tables[0], ParameterName = "TL_XFSNSSBB" });
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataSet, CellValue = DCTL_XFS_JBXX_2.Tables[0], ParameterName = "DCTL_XFS_JBXX_2" });
                // The report definition is reloaded into dReportStream before the page entry
                // refers to it by the same path.
                AddRdlcToMemoryStream(CommonInfowithChina.CONS_UC_RDLC_XFSTL_ZB_PATH);
                listReport.Add("涂料消费税纳税申报表", new PrintPreviewEntity { ReportPath = CommonInfowithChina.CONS_UC_RDLC_XFSTL_ZB_PATH, CellEntities = CellEntities, ReportName = "涂料消费税纳税申报表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 附表1
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Paint_FB1(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            // Builds appendix 1, the current-period relief calculation table, from the first
            // appendix grid.
            try
            {
                List<CellEntity> CellEntities = new List<CellEntity>();
                string SKSSQ = SSQQ + "至" + SSQZ;
                // Rows flagged Delete are dropped here. A grid holding only deleted rows therefore
                // produces an empty table and no header row.
                List<M_SB_XFS_TLFB1Entity> tlfb1entity = rdgM_SB_XFS_TLFB1.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();//涂料消费税附表1



                //本期减免税额计算附表
                dsConsumption.TL_BQJMSEJSBDataTable TL_BQJMSEJSBDT = new dsConsumption.TL_BQJMSEJSBDataTable();
                if (tlfb1entity.Count > 0)
                {
                    for (int i = 0; i < tlfb1entity.Count; i++)
                    {
                        DataRow dr = TL_BQJMSEJSBDT.NewRow();
                        dr["XM"] = tlfb1entity[i].XM;
                        dr["BQJMSL"] = tlfb1entity[i].BQJMSL;
                        dr["BQJMXSE"] = tlfb1entity[i].BQJMXSE;
                        dr["SYSL"] = tlfb1entity[i].SYSL;
                        dr["BQJMSE"] = tlfb1entity[i].BQJMSE;
                        TL_BQJMSEJSBDT.Rows.Add(dr);
                    }
                }

                //本期减免税额计算附表
                dsConsumption.DCTL_XFS_JBXX_1DataTable DCTL_XFS_JBXX_1DT = new dsConsumption.DCTL_XFS_JBXX_1DataTable();
                // The header row holds the period, name, taxpayer number and the server-time fill
                // date. It is added only when at least one row remains.
                if (tlfb1entity.Count > 0)
                {
                    DataRow dr = DCTL_XFS_JBXX_1DT.NewRow();
                    dr["SKSSQ"] = SKSSQ;
                    dr["NSRMC"] = App.SelectedQYXX.QYMC;
                    dr["NSRSBH"] = App.SelectedQYXX.QYSH;
                    dr["TBRQ"] = Convert.ToDateTime(Common.GetServerDataTime()).ToString("yyyy年MM月dd日");
                    DCTL_XFS_JBXX_1DT.Rows.Add(dr);
                }
                DataSet TL_BQJMSEJSB = new DataSet();
                DataSet DCTL_XFS_JBXX_1 = new DataSet();
                TL_BQJMSEJSB.Tables.Add(TL_BQJMSEJSBDT);
                DCTL_XFS_JBXX_1.Tables.Add(DCTL_XFS_JBXX_1DT);

                CellEntities.Add(new CellEntity { CellDataType = DataType.DataSet, CellValue = TL_BQJMSEJSB.Tables[0], ParameterName = "TL_BQJMSEJSB" });
                CellEntities.Add(new CellEntity { CellDataType = DataType.DataSet, CellValue = DCTL_XFS_JBXX_1.Tables[0], ParameterName = "DCTL_XFS_JBXX_1" });
                // Caching and registration work as for the main page. The title used as the key
                // differs from the other pages' titles, so Add does not throw.
                AddRdlcToMemoryStream(CommonInfowithChina.CONS_UC_RDLC_XFSTL_FB1_PATH);
                listReport.Add("涂料附表1：本期减（免）税额计算表", new PrintPreviewEntity { ReportPath = CommonInfowithChina.CONS_UC_RDLC_XFSTL_FB1_PATH, CellEntities = CellEntities, ReportName = "涂料附表1：本期减（免）税额计算表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
