/*
 * Turns the other-taxable-goods report grids into storage entities, sets the workflow buttons for
 * a fill state, and validates the form before saving or submitting.
 * ReportTemplateToReportAccessEntity walks the main grid and the four attached-schedule grids. It
 * copies each row into a matching entity tagged with the given document number and collects each
 * list in a dictionary under its table name; the relief-detail grid is converted by XFSCommon
 * under JMSBMXModelName. ChangeButtonStatus maps fill states "0" to "4" onto the progress arrows
 * and toolbar buttons. VerificationForm checks schedule 3 rows and then the relief details, and
 * returns either the first failure message or a message whose XXDM is "0".
 */
using Mibeto.KJPT.Client.Commons;
#region 引用

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.ClientDAL;
using NPOI.POIFS.FileSystem;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using System.Windows.Forms;
using Microsoft.Practices.Prism.Regions;
using Common = Mibeto.KJPT.Client.Commons.Common;

#endregion

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary> 其他消费税纳税申报表
    /// UCOther.xaml 的交互逻辑
    /// </summary>
    public partial class UCOther : System.Windows.Controls.UserControl
    {
        #region Private Method
        /// <summary>将数据填充到界面的表格填报和表头信息到实体集
        /// 
        /// </summary>
        /// <param name="CZWDBH">传入的报文ID</param>
        /// <returns>实体集合</returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Declared outside the try so the filled dictionary can be returned after it. Any
            // exception inside is rethrown, so the caller never receives a partly built
            // dictionary.
            Dictionary<string, object> list;
            try
            {
                // Each key is added exactly once. Dictionary.Add throws on a repeated key, so
                // JMSBMXModelName has to differ from the five literal keys used below.
                list = new Dictionary<string, object>();

                //表填报信息转换为实体 Start

                #region 填充其他应税消费品适用税率转换实体

                List<UC_SB_XFS_QTZBEntity> listQTZB = new List<UC_SB_XFS_QTZBEntity>();
                // The foreach casts every DataSource item to QTZBEntity, so an item of another
                // type throws InvalidCastException. No row is filtered by state: deleted rows are
                // converted too and keep their state through BES.
                foreach (QTZBEntity item in this.rdgQTZB.DataSource)
                {
                    UC_SB_XFS_QTZBEntity entity;
                    entity = new UC_SB_XFS_QTZBEntity();
                    // Every entity in every list gets the same CZWDBH passed in, which ties all
                    // rows of all grids to one document.
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = item.BBXMBM;
                    // Only the main grid copies an item code and takes its item name from Project;
                    // the schedules below set BBXMBM to null.
                    entity.BBXMMC = item.Project;
                    // CZWDXH is the row ID narrowed by Convert.ToInt16. An ID outside -32768 to
                    // 32767 throws OverflowException, which propagates through the rethrow.
                    entity.CZWDXH = Convert.ToInt16(item.ID);
                    // A cell that is empty or exactly "— —" (two em dashes with a space between)
                    // counts as no value, and the entity field keeps its default. Any other text
                    // is copied as is, including "——" without the space or a value with
                    // surrounding blanks. The same rule applies to every value column in all five
                    // grids.
                    if (!string.IsNullOrEmpty(item.DZSL) && !item.DZSL.Equals("— —"))
                    {
                        entity.DZSL = item.DZSL;
                    }
                    if (!string.IsNullOrEmpty(item.BLSLS) && !item.BLSLS.Equals("— —"))
                    {
                        entity.BLSLS = item.BLSLS;
                    }
                    if (!string.IsNullOrEmpty(item.XSSL) && !item.XSSL.Equals("— —"))
                    {
                        entity.XSSL = item.XSSL;
                    }
                    if (!string.IsNullOrEmpty(item.XSE) && !item.XSE.Equals("— —"))
                    {
                        entity.XSE = item.XSE;
                    }
                    if (!string.IsNullOrEmpty(item.YNSE) && !item.YNSE.Equals("— —"))
                    {
                        entity.YNSE = item.YNSE;
                    }
                    // BES is copied so the stored entity carries the row's state, including
                    // Deleted, for whatever persists the list.
                    entity.BES = item.BES;
                    listQTZB.Add(entity);
                }

                list.Add("QTZB", listQTZB);

                #endregion

                #region 填充其他类1转换实体

                List<UC_SB_XFS_QTFB1Entity> listQTFB1 = new List<UC_SB_XFS_QTFB1Entity>();
                foreach (QTFB1Entity item in this.rdgQTFB1.DataSource)
                {
                    UC_SB_XFS_QTFB1Entity entity;
                    entity = new UC_SB_XFS_QTFB1Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    // Schedule 1 rows carry two item names, mapped to BBXMMC1 and BBXMMC2, while
                    // the item code is cleared to null.
                    entity.BBXMBM = null;
                    entity.BBXMMC1 = item.Project1;
                    entity.BBXMMC2 = item.Project2;
                    entity.CZWDXH = Convert.ToInt16(item.ID);
                    // Schedules 1, 2 and 4 copy the same nineteen goods columns, HZP through
                    // ZWXLT, in the same order. Schedules 1 and 2 then add HJ; schedule 4 has no
                    // HJ copy.
                    if (!string.IsNullOrEmpty(item.HZP) && !item.HZP.Equals("— —"))
                    {
                        entity.HZP = item.HZP;
                    }
                    if (!string.IsNullOrEmpty(item.JYSS) && !item.JYSS.Equals("— —"))
                    {
                        entity.JYSS = item.JYSS;
                    }
                    if (!string.IsNullOrEmpty(item.GZSS10) && !item.GZSS10.Equals("— —"))
                    {
                        entity.GZSS10 = item.GZSS10;
                    }
                    if (!string.IsNullOrEmpty(item.BPYH) && !item.BPYH.Equals("— —"))
                    {
                        entity.BPYH = item.BPYH;
                    }
                    if (!string.IsNullOrEmpty(item.QCLT) && !item.QCLT.Equals("— —"))
                    {
                        entity.QCLT = item.QCLT;
                    }
                    if (!string.IsNullOrEmpty(item.MTC250YX) && !item.MTC250YX.Equals("— —"))
                    {
                        entity.MTC250YX = item.MTC250YX;
                    }
                    if (!string.IsNullOrEmpty(item.MTC250YS) && !item.MTC250YS.Equals("— —"))
                    {
                        entity.MTC250YS = item.MTC250YS;
                    }
                    if (!string.IsNullOrEmpty(item.GRFQJQJ) && !item.GRFQJQJ.Equals("— —"))
                    {
                        entity.GRFQJQJ = item.GRFQJQJ;
                    }
                    if (!string.IsNullOrEmpty(item.GDSB) && !item.GDSB.Equals("— —"))
                    {
                        entity.GDSB = item.GDSB;
                    }
                    if (!string.IsNullOrEmpty(item.YT) && !item.YT.Equals("— —"))
                    {
                        entity.YT = item.YT;
                    }
                    if (!string.IsNullOrEmpty(item.MZYCXKZ) && !item.MZYCXKZ.Equals("— —"))
                    {
                        entity.MZYCXKZ = item.MZYCXKZ;
                    }
                    if (!string.IsNullOrEmpty(item.SMDB) && !item.SMDB.Equals("— —"))
                    {
                        entity.SMDB = item.SMDB;
                    }
                    if (!string.IsNullOrEmpty(item.XJT) && !item.XJT.Equals("— —"))
                    {
                        entity.XJT = item.XJT;
                    }
                    if (!string.IsNullOrEmpty(item.NT) && !item.NT.Equals("— —"))
                    {
                        entity.NT = item.NT;
                    }
                    if (!string.IsNullOrEmpty(item.XQSSJZBYS) && !item.XQSSJZBYS.Equals("— —"))
                    {
                        entity.XQSSJZBYS = item.XQSSJZBYS;
                    }
                    if (!string.IsNullOrEmpty(item.JYHBJSS) && !item.JYHBJSS.Equals("— —"))
                    {
                        entity.JYHBJSS = item.JYHBJSS;
                    }
                    if (!string.IsNullOrEmpty(item.GZSS5) && !item.GZSS5.Equals("— —"))
                    {
                        entity.GZSS5 = item.GZSS5;
                    }
                    if (!string.IsNullOrEmpty(item.GDHFHFP) && !item.GDHFHFP.Equals("— —"))
                    {
                        entity.GDHFHFP = item.GDHFHFP;
                    }
                    if (!string.IsNullOrEmpty(item.ZWXLT) && !item.ZWXLT.Equals("— —"))
                    {
                        entity.ZWXLT = item.ZWXLT;
                    }
                    // HJ follows the nineteen goods columns under the same empty or "— —" rule.
                    if (!string.IsNullOrEmpty(item.HJ) && !item.HJ.Equals("— —"))
                    {
                        entity.HJ = item.HJ;
                    }
                    // As in the main grid, the row state is copied last, so deleted schedule rows
                    // reach the list with their Deleted state.
                    entity.BES = item.BES;
                    listQTFB1.Add(entity);
                }

                list.Add("QTFB1", listQTFB1);

                #endregion

                #region 填充其他类2转换实体

                // Schedule 2 is converted in the same way as schedule 1, from rdgQTFB2 into its
                // own entity type.
                List<UC_SB_XFS_QTFB2Entity> listQTFB2 = new List<UC_SB_XFS_QTFB2Entity>();
                foreach (QTFB2Entity item in this.rdgQTFB2.DataSource)
                {
                    UC_SB_XFS_QTFB2Entity entity;
                    entity = new UC_SB_XFS_QTFB2Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    // Schedule 2 entities get neither an item code nor an item name, so CZWDXH and
                    // ZJ are all that identify a row.
                    entity.BBXMBM = null;
                    entity.BBXMMC = null;
                    entity.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.HZP) && !item.HZP.Equals("— —"))
                    {
                        entity.HZP = item.HZP;
                    }
                    if (!string.IsNullOrEmpty(item.JYSS) && !item.JYSS.Equals("— —"))
                    {
                        entity.JYSS = item.JYSS;
                    }
                    if (!string.IsNullOrEmpty(item.GZSS10) && !item.GZSS10.Equals("— —"))
                    {
                        entity.GZSS10 = item.GZSS10;
                    }
                    if (!string.IsNullOrEmpty(item.BPYH) && !item.BPYH.Equals("— —"))
                    {
                        entity.BPYH = item.BPYH;
                    }
                    if (!string.IsNullOrEmpty(item.QCLT) && !item.QCLT.Equals("— —"))
                    {
                        entity.QCLT = item.QCLT;
                    }
                    if (!string.IsNullOrEmpty(item.MTC250YX) && !item.MTC250YX.Equals("— —"))
                    {
                        entity.MTC250YX = item.MTC250YX;
                    }
                    if (!string.IsNullOrEmpty(item.MTC250YS) && !item.MTC250YS.Equals("— —"))
                    {
                        entity.MTC250YS = item.MTC250YS;
                    }
                    if (!string.IsNullOrEmpty(item.GRFQJQJ) && !item.GRFQJQJ.Equals("— —"))
                    {
                        entity.GRFQJQJ = item.GRFQJQJ;
                    }
                    if (!string.IsNullOrEmpty(item.GDSB) && !item.GDSB.Equals("— —"))
                    {
                        entity.GDSB = item.GDSB;
                    }
                    if (!string.IsNullOrEmpty(item.YT) && !item.YT.Equals("— —"))
                    {
                        entity.YT = item.YT;
                    }
                    if (!string.IsNullOrEmpty(item.MZYCXKZ) && !item.MZYCXKZ.Equals("— —"))
                    {
                        entity.MZYCXKZ = item.MZYCXKZ;
                    }
                    if (!string.IsNullOrEmpty(item.SMDB) && !item.SMDB.Equals("— —"))
                    {
                        entity.SMDB = item.SMDB;
                    }
                    if (!string.IsNullOrEmpty(item.XJT) && !item.XJT.Equals("— —"))
                    {
                        entity.XJT = item.XJT;
                    }
                    if (!string.IsNullOrEmpty(item.NT) && !item.NT.Equals("— —"))
                    {
                        entity.NT = item.NT;
                    }
                    if (!string.IsNullOrEmpty(item.XQSSJZBYS) && !item.XQSSJZBYS.Equals("— —"))
                    {
                        entity.XQSSJZBYS = item.XQSSJZBYS;
                    }
                    if (!string.IsNullOrEmpty(item.JYHBJSS) && !item.JYHBJSS.Equals("— —"))
                    {
                        entity.JYHBJSS = item.JYHBJSS;
                    }
                    if (!string.IsNullOrEmpty(item.GZSS5) && !item.GZSS5.Equals("— —"))
                    {
                        entity.GZSS5 = item.GZSS5;
                    }
                    if (!string.IsNullOrEmpty(item.GDHFHFP) && !item.GDHFHFP.Equals("— —"))
                    {
                        entity.GDHFHFP = item.GDHFHFP;
                    }
                    if (!string.IsNullOrEmpty(item.ZWXLT) && !item.ZWXLT.Equals("— —"))
                    {
                        entity.ZWXLT = item.ZWXLT;
                    }
                    if (!string.IsNullOrEmpty(item.HJ) && !item.HJ.Equals("— —"))
                    {
                        entity.HJ = item.HJ;
                    }
                    entity.BES = item.BES;
                    listQTFB2.Add(entity);
                }

                list.Add("QTFB2", listQTFB2);

                #endregion

                #region 填充其他类3转换实体

                // Schedule 3 has its own seven value columns, PZZL to XFSE, under the same empty
                // or "— —" rule.
                List<UC_SB_XFS_QTFB3Entity> listQTFB3 = new List<UC_SB_XFS_QTFB3Entity>();
                foreach (QTFB3Entity item in this.rdgQTFB3.DataSource)
                {
                    UC_SB_XFS_QTFB3Entity entity;
                    entity = new UC_SB_XFS_QTFB3Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = null;
                    // Schedule 3 takes its item name from ProjectValue, the field VerificationForm
                    // requires to be non-empty on rows that are not deleted.
                    entity.BBXMMC = item.ProjectValue;
                    entity.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.PZZL) && !item.PZZL.Equals("— —"))
                    {
                        entity.PZZL = item.PZZL;
                    }
                    if (!string.IsNullOrEmpty(item.PZHM) && !item.PZHM.Equals("— —"))
                    {
                        entity.PZHM = item.PZHM;
                    }
                    // KPRQ is kept as the entered string. VerificationForm checks only that it is
                    // non-empty, not that it parses as a date.
                    if (!string.IsNullOrEmpty(item.KPRQ) && !item.KPRQ.Equals("— —"))
                    {
                        entity.KPRQ = item.KPRQ;
                    }
                    if (!string.IsNullOrEmpty(item.SLS) && !item.SLS.Equals("— —"))
                    {
                        entity.SLS = item.SLS;
                    }
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("— —"))
                    {
                        entity.JE = item.JE;
                    }
                    if (!string.IsNullOrEmpty(item.SYSL) && !item.SYSL.Equals("— —"))
                    {
                        entity.SYSL = item.SYSL;
                    }
                    if (!string.IsNullOrEmpty(item.XFSE) && !item.XFSE.Equals("— —"))
                    {
                        entity.XFSE = item.XFSE;
                    }
                    entity.BES = item.BES;
                    listQTFB3.Add(entity);
                }

                list.Add("QTFB3", listQTFB3);

                #endregion

                #region 填充其他类4转换实体

                // Schedule 4 has the schedule 1 and 2 goods columns without HJ, and takes its
                // single item name from Project.
                List<UC_SB_XFS_QTFB4Entity> listQTFB4 = new List<UC_SB_XFS_QTFB4Entity>();
                foreach (QTFB4Entity item in this.rdgQTFB4.DataSource)
                {
                    UC_SB_XFS_QTFB4Entity entity;
                    entity = new UC_SB_XFS_QTFB4Entity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = null;
                    entity.BBXMMC = item.Project;
                    entity.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.HZP) && !item.HZP.Equals("— —"))
                    {
                        entity.HZP = item.HZP;
                    }
                    if (!string.IsNullOrEmpty(item.JYSS) && !item.JYSS.Equals("— —"))
                    {
                        entity.JYSS = item.JYSS;
                    }
                    if (!string.IsNullOrEmpty(item.GZSS10) && !item.GZSS10.Equals("— —"))
                    {
                        entity.GZSS10 = item.GZSS10;
                    }
                    if (!string.IsNullOrEmpty(item.BPYH) && !item.BPYH.Equals("— —"))
                    {
                        entity.BPYH = item.BPYH;
                    }
                    if (!string.IsNullOrEmpty(item.QCLT) && !item.QCLT.Equals("— —"))
                    {
                        entity.QCLT = item.QCLT;
                    }
                    if (!string.IsNullOrEmpty(item.MTC250YX) && !item.MTC250YX.Equals("— —"))
                    {
                        entity.MTC250YX = item.MTC250YX;
                    }
                    if (!string.IsNullOrEmpty(item.MTC250YS) && !item.MTC250YS.Equals("— —"))
                    {
                        entity.MTC250YS = item.MTC250YS;
                    }
                    if (!string.IsNullOrEmpty(item.GRFQJQJ) && !item.GRFQJQJ.Equals("— —"))
                    {
                        entity.GRFQJQJ = item.GRFQJQJ;
                    }
                    if (!string.IsNullOrEmpty(item.GDSB) && !item.GDSB.Equals("— —"))
                    {
                        entity.GDSB = item.GDSB;
                    }
                    if (!string.IsNullOrEmpty(item.YT) && !item.YT.Equals("— —"))
                    {
                        entity.YT = item.YT;
                    }
                    if (!string.IsNullOrEmpty(item.MZYCXKZ) && !item.MZYCXKZ.Equals("— —"))
                    {
                        entity.MZYCXKZ = item.MZYCXKZ;
                    }
                    if (!string.IsNullOrEmpty(item.SMDB) && !item.SMDB.Equals("— —"))
                    {
                        entity.SMDB = item.SMDB;
                    }
                    if (!string.IsNullOrEmpty(item.XJT) && !item.XJT.Equals("— —"))
                    {
                        entity.XJT = item.XJT;
                    }
                    if (!string.IsNullOrEmpty(item.NT) && !item.NT.Equals("— —"))
                    {
                        entity.NT = item.NT;
                    }
                    if (!string.IsNullOrEmpty(item.XQSSJZBYS) && !item.XQSSJZBYS.Equals("— —"))
                    {
                        entity.XQSSJZBYS = item.XQSSJZBYS;
                    }
                    if (!string.IsNullOrEmpty(item.JYHBJSS) && !item.JYHBJSS.Equals("— —"))
                    {
                        entity.JYHBJSS = item.JYHBJSS;
                    }
                    if (!string.IsNullOrEmpty(item.GZSS5) && !item.GZSS5.Equals("— —"))
                    {
                        entity.GZSS5 = item.GZSS5;
                    }
                    if (!string.IsNullOrEmpty(item.GDHFHFP) && !item.GDHFHFP.Equals("— —"))
                    {
                        entity.GDHFHFP = item.GDHFHFP;
                    }
                    if (!string.IsNullOrEmpty(item.ZWXLT) && !item.ZWXLT.Equals("— —"))
                    {
                        entity.ZWXLT = item.ZWXLT;
                    }
                    entity.BES = item.BES;
                    listQTFB4.Add(entity);
                }

                list.Add("QTFB4", listQTFB4);

                #endregion

                #region 填充其他减免税转换实体

                // The relief-detail grid's conversion is delegated to XFSCommon with the same
                // CZWDBH.
                list.Add(JMSBMXModelName, XFSCommon.ReportTemplateToReportAccessEntityForXFSJMSBMX(this.rdgOtherJMSBMX, CZWDBH));

                #endregion

                //表填报信息转换为实体 End
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }
        /// <summary> 改变按钮状态
        /// 
        /// </summary>
        /// <param name="TBZT">填报状态</param>
        private void ChangeButtonStatus(string TBZT)
        {
            // Any exception here, such as a style key FindResource cannot resolve, is rethrown to
            // the caller.
            try
            {
                // States "0" to "2" form a progression. "0" greys all three arrows, "1" colours
                // the first arrow and activates Save, and "2" colours the first two and also
                // activates Verification. In all three, Save, Verification, Submit and Reset stay
                // enabled and cut-payment stays disabled. A value outside "0" to "4" leaves every
                // control unchanged.
                switch (TBZT)
                {
                    case "0":
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = true;
                        // FindResource searches up the element and application resources and
                        // throws if the key is missing. Both DataGridTitleButtonNormal and
                        // DataGridTitleButtonActivate must therefore be reachable from this
                        // control.
                        this.btnSave.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        // Cut-payment stays disabled in states "0" to "2"; only state "3" enables
                        // it.
                        this.btnCutPayment.IsEnabled = false;

                        break;

                    case "1":
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnCutPayment.IsEnabled = false;

                        break;

                    case "2":
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                        this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnCutPayment.IsEnabled = false;

                        break;

                    // States "3" and "4" hide the three arrows and the Save, Verification, Submit
                    // and Reset buttons. "3" leaves cut-payment visible and enables it; "4" hides
                    // it as well. Cases "0" to "2" set only Fill, Stroke, IsEnabled and Style,
                    // never Visibility, so they do not show controls hidden here again.
                    case "3":
                        this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        this.baSubmitAndCutPayment.Visibility = Visibility.Collapsed;
                        this.btnSave.Visibility = Visibility.Collapsed;
                        this.btnVerification.Visibility = Visibility.Collapsed;
                        this.btnSubmit.Visibility = Visibility.Collapsed;
                        this.btnReset.Visibility = Visibility.Collapsed;
                        this.btnCutPayment.IsEnabled = true;
                        break;
                    case "4":
                        this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        this.baSubmitAndCutPayment.Visibility = Visibility.Collapsed;
                        this.btnSave.Visibility = Visibility.Collapsed;
                        this.btnVerification.Visibility = Visibility.Collapsed;
                        this.btnSubmit.Visibility = Visibility.Collapsed;
                        this.btnReset.Visibility = Visibility.Collapsed;
                        this.btnCutPayment.Visibility = Visibility.Collapsed;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>表格验证
        /// 
        /// </summary>
        /// <returns>0:表格填报验证通过</returns>
        private NewMessageEntity VerificationForm()
        {
            // The message entity is created first but returned only when every check passes; each
            // failure returns a different entity.
            NewMessageEntity newMessage;
            try
            {
                newMessage = new NewMessageEntity();

                #region 其他类3税目验证

                // Only schedule 3 is checked row by row. The loop indexes the full DataSource,
                // deleted rows included, so the reported row number is the 1-based grid position.
                // For example, a deleted first row followed by an invalid second row reports "2".
                for (int i = 0; i < this.rdgQTFB3.DataSource.Count; i++)
                {
                    // Deleted rows skip all three checks, so incomplete rows that were removed in
                    // the grid never block validation.
                    if (rdgQTFB3.DataSource[i].BES != BaseEntity.BaseEntityState.Deleted)
                    {
                        // PZZL may be empty. When set, it must trim to "1", "2", "3" or "9": " 2 "
                        // passes and "4" fails. Within a row, PZZL, ProjectValue and KPRQ are
                        // checked in that order, and the first failure returns at once, so one
                        // call reports at most one problem.
                        if (!string.IsNullOrEmpty(rdgQTFB3.DataSource[i].PZZL) && (rdgQTFB3.DataSource[i].PZZL.Trim() != "1" && rdgQTFB3.DataSource[i].PZZL.Trim() != "2" && rdgQTFB3.DataSource[i].PZZL.Trim() != "3" && rdgQTFB3.DataSource[i].PZZL.Trim() != "9"))
                        {
                            // Each failure builds its message with Common.NewMessageShow, passing
                            // a code and the row number as the only argument.
                            return Common.NewMessageShow("11022027", new string[1] { (i + 1).ToString() });
                        }
                        if (string.IsNullOrEmpty(rdgQTFB3.DataSource[i].ProjectValue))
                        {
                            return Common.NewMessageShow("11022016", new string[1] { (i + 1).ToString() });
                        }
                        if (string.IsNullOrEmpty(rdgQTFB3.DataSource[i].KPRQ))
                        {
                            return Common.NewMessageShow("11022017", new string[1] { (i + 1).ToString() });
                        }
                    }
                }

                #endregion

                #region 减免税申报明细

                // For each XFSCommon check, null means passed, and the first non-null result is
                // returned unchanged. Relief rows are checked for required values before any
                // amount comparison.
                NewMessageEntity nmResult = XFSCommon.CheckNullForJMSBMX(rdgOtherJMSBMX);
                if (nmResult != null)
                {
                    return nmResult;
                }
                // The relief amounts are compared with an entity built from both the relief grid
                // and the main rdgQTZB grid for TypeOfXFS.QT. Edits in the main grid can therefore
                // make relief rows fail even when those rows are unchanged.
                nmResult = XFSCommon.CompareJMJEWithYNSE(Common.GetPublicXFSEntity(rdgOtherJMSBMX, rdgQTZB, TypeOfXFS.QT), rdgOtherJMSBMX);
                if (nmResult != null)
                {
                    return nmResult;
                }
                #endregion


                // Callers tell success from failure by XXDM: "0" is set only here, after schedule
                // 3 and both relief checks have passed.
                newMessage.XXDM = "0";
                return newMessage;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
