/*
 * Backs a WPF dialog, derived from BaseWindow, that receives a list of CzSaveReportEntity records,
 * a current key, a restructuring type code, the annual save entity, a template dictionary and
 * optionally the annual form's data, and keeps them in fields. The two fullest constructors store
 * these first and then call InitChoiceCZLX. Grid callbacks read a cell's report, row and column
 * from the '_'-separated name of the sending control and show any exception through Common rather
 * than letting it escape. TextBox handlers limit typing to digits and switch amounts between a
 * plain form while focused and a grouped two-decimal form otherwise.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server;
using Ent = Mibeto.KJPT.ClientEntity;
using System.IO;
using System.Windows.Resources;
using System.Windows.Documents;
using Ent1 = Mibeto.KJPT.ClientEntity.ReportFormsEntity;
using File1 = System.IO.File;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    /// <summary>
    /// 企业所得税年报企业重组弹出界面
    /// </summary>
    public partial class QYCZWindow : BaseWindow
    {
        private Dictionary<string, string> RadioTemplte = new Dictionary<string, string>();

        private Dictionary<string, object> reportDictionary = new Dictionary<string, object>();

        private string PZZLDM = "BDA0610688";       //缴纳企业所得税年度纳税申报表(B类)BDA0610688

        /// <summary>
        /// Starts as an empty entity; the two fullest constructors replace it with the caller's
        /// instance, so both sides then refer to the same object.
        /// </summary>
        public MibetoService.SaveAnnualIncomeTaxReportEntity SaveNBSDS = new MibetoService.SaveAnnualIncomeTaxReportEntity();//保存年度

        public Dictionary<string, M_SaveReportEntity> listReport_NEW = new Dictionary<string, M_SaveReportEntity>();

        /// <summary>
        /// Left null by the parameterless constructor and the one taking a dictionary; the other
        /// constructors assign the caller's list.
        /// </summary>
        private List<Ent1.CzSaveReportEntity> listCzSaveReport;
        private Ent1.CzSaveReportEntity CzSaveReport;
        private int IntervalTime;
        /// <summary>
        /// Keeps the default "0" unless a constructor receives strCZLX, which is stored as given,
        /// null included.
        /// </summary>
        private string restructuringType = "0";      //重组类型
        private DateTime SSJSRQ;

        //当期报送的文档编号
        private string _CZWDBH;

        //年度申报界面的数据
        Dictionary<string, string> dicNBdata;

        /// <summary>
        /// One grid field per restructuring detail entity type.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_MXEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_MX;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_ZW;
        private ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_ZREntity> rdgM_SB_SDSNBA_CZ_GQSG_ZR;
        private ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_XMMXEntity> rdgM_SB_SDSNBA_CZ_GQSG_XMMX;
        private ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQZCEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQZC;
        private ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQSGF;
        private ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQSG;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_ZREntity> rdgM_SB_SDSNBA_CZ_ZCSG_ZR;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_XMEntity> rdgM_SB_SDSNBA_CZ_ZCSG_XM;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SRFEntity> rdgM_SB_SDSNBA_CZ_ZCSG_SRF;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SREntity> rdgM_SB_SDSNBA_CZ_ZCSG_SR;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_MXEntity> rdgM_SB_SDSNBA_CZ_ZCSG_MX;
        private ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GDXXEntity> rdgM_SB_SDSNBA_CZ_QYHB_GDXX;
        private ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GQZCEntity> rdgM_SB_SDSNBA_CZ_QYHB_GQZC;
        private ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_QYXXEntity> rdgM_SB_SDSNBA_CZ_QYHB_QYXX;
        private ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_BFLEntity> rdgM_SB_SDSNBA_CZ_QYFL_BFL;
        private ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_FLXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_FLXX;
        private ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_GDXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_GDXX;
        private ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_QYXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_QYXX;

        private string _strCurKey = "";
        /// <summary>
        /// Starts empty, but the fullest constructors overwrite it with dicTemplate, so it holds
        /// null if the caller passes null.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();

        public QYCZWindow()
        {
            // With this constructor every field keeps its initializer value and InitChoiceCZLX is
            // not called.
            this.InitializeComponent();
        }

        /// <summary>
        /// 传入报表Dictionary
        /// </summary>
        /// <param name="_reportDictionary"></param>
        public QYCZWindow(Dictionary<string, object> _reportDictionary)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 将CzList传入
        /// </summary>
        /// <param name="listCzSaveReport"></param>
        public QYCZWindow(List<Ent1.CzSaveReportEntity> listCzSaveReport)
        {
            this.InitializeComponent();
            // Only stores the list; restructuringType stays "0" and InitChoiceCZLX is not called.
            this.listCzSaveReport = listCzSaveReport;
        }

        public QYCZWindow(List<Ent1.CzSaveReportEntity> listCzSaveReport, string strCurKey, string strCZLX, MibetoService.SaveAnnualIncomeTaxReportEntity saveEntity, Dictionary<string, UC_SB_BBMBEntity> dicTemplate)
        {
            this.InitializeComponent();
            this.listCzSaveReport = listCzSaveReport;
            this.restructuringType = strCZLX;
            this._strCurKey = strCurKey;
            SaveNBSDS = saveEntity;
            this.dTemplate = dicTemplate;
            // Runs last so that the list, type code, key, save entity and templates are already
            // assigned when InitChoiceCZLX executes.
            this.InitChoiceCZLX();
        }

        /// <summary>
        /// 年度申报使用
        /// </summary>
        /// <param name="listCzSaveReport"></param>
        /// <param name="strCurKey"></param>
        /// <param name="strCZLX"></param>
        /// <param name="saveEntity"></param>
        /// <param name="dicTemplate"></param>
        /// <param name="_dicNBdata">年度申报界面的数据</param>
        public QYCZWindow(List<Ent1.CzSaveReportEntity> listCzSaveReport, string strCurKey, string strCZLX, MibetoService.SaveAnnualIncomeTaxReportEntity saveEntity, Dictionary<string, UC_SB_BBMBEntity> dicTemplate, Dictionary<string, string> _dicNBdata)
        {
            this.InitializeComponent();
            this.listCzSaveReport = listCzSaveReport;
            this.restructuringType = strCZLX;
            this._strCurKey = strCurKey;
            SaveNBSDS = saveEntity;
            dicNBdata = _dicNBdata;
            this.dTemplate = dicTemplate;
            // Called after all six fields, including dicNBdata, are set, for the same reason as in
            // the constructor above.
            InitChoiceCZLX();
        }

        #region 单元格数据修改事件

        /// <summary>
        /// 行列数据修改时调的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public Boolean? CellValueChange(Object sender, EventArgs e)
        {
            try
            {
                // Returns null on every path, so callers receive neither true nor false from this
                // callback.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 单元格双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public Boolean? CellMouseDoubleClick(Object sender, EventArgs e)
        {
            try
            {

                if (sender is TextBlock)
                {
                    string _rowNum, _reportName, _cellName, _tag;
                    // The control name is split on '_' with part 1 as the report, part 2 as the
                    // row and part 3 as the cell, e.g. "x_R1_3_C2" gives report "R1", row "3",
                    // cell "C2"; a name with fewer than four parts throws
                    // IndexOutOfRangeException, which the catch shows.
                    _rowNum = (sender as TextBlock).Name.Split('_')[2];
                    _reportName = (sender as TextBlock).Name.Split('_')[1];
                    _cellName = (sender as TextBlock).Name.Split('_')[3];
                    _tag = (sender as TextBlock).Text;
                    // A null Text is turned into "" so later string use cannot throw on it.
                    _tag = _tag == null ? "" : _tag;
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
        /// 增加和删除行时的方法
        /// </summary>
        ///  <param name="reportname"></param>
        ///  <param name="deleteoradd"></param>
        /// <returns></returns>
        public Boolean? DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {
                // string.Equals compares ordinally and case-sensitively, so only this exact report
                // name enters the branch; a null reportname, or a null deleteoradd when the name
                // matches, throws NullReferenceException, which the catch shows.
                if (reportname.Equals("MSBSDSNBA105070"))
                {
                    if (deleteoradd.Equals("Delete"))
                    {
                    }
                    else
                    {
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
        /// 当TextBox丢掉焦点触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public Boolean? CellLostFocus(object sender, EventArgs e)
        {
            try
            {
                TextBox tb;
                // Senders that are not a TextBox skip the parsing and fall through to the null
                // result.
                if ((tb = sender as TextBox) != null)
                {
                    string _rowNum, _reportName, _cellName;
                    // Uses the same name layout as CellMouseDoubleClick: report at part 1, row at
                    // part 2, cell at part 3.
                    _rowNum = tb.Name.Split('_')[2];
                    _reportName = tb.Name.Split('_')[1];
                    _cellName = tb.Name.Split('_')[3];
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
        /// 年度保存界面调整状态使用
        /// </summary>
        /// <param name="TBZT"></param>
        private void ChangeButtonStatus(string TBZT)
        {
        }
        #endregion
        #region 控制文本框输入值
        private void txtKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Starts by rejecting the key and then re-allows only D0–D9 and NumPad0–NumPad9,
                // so every other key is marked handled.
                e.Handled = true;
                if ((e.Key >= Key.D0 && e.Key <= Key.D9) ||
                                (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9))//判断是否是数字
                {
                    e.Handled = false;
                }

                else
                {

                    if ((e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) ||
                                (e.Key >= Key.D0 && e.Key <= Key.D9))//判断是否是数字
                    {
                        e.Handled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);


            }

        }

        private void txtKeyDown1(object sender, KeyEventArgs e)
        {
            try
            {
                var txt = sender as TextBox;
                // Blocks every key unless it is a digit or OemPeriod; Key.Decimal on the numeric
                // pad is not among them, so it stays blocked.
                e.Handled = true;
                if ((e.Key >= Key.D0 && e.Key <= Key.D9) ||
                                (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || e.Key == Key.OemPeriod)//判断是否是数字
                {
                    e.Handled = false;

                    // Allows one decimal point: with text "12.5", pressing OemPeriod is blocked,
                    // while with "125" it passes.
                    if (txt.Text.IndexOf(".") != -1)
                    {
                        if (e.Key == Key.OemPeriod)
                        {
                            e.Handled = true;
                        }
                    }
                }

                else
                {

                    if ((e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) ||
                                (e.Key >= Key.D0 && e.Key <= Key.D9) || e.Key == Key.OemPeriod)//判断是否是数字
                    {
                        e.Handled = false;

                        if (txt.Text.IndexOf(".") != -1)
                        {
                            if (e.Key == Key.OemPeriod)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }


        private void txtTextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                var txt = sender as TextBox;
                if (txt != null)
                {
                    double value;
                    // Formatting is skipped while the box holds keyboard focus, so values set from
                    // code are shown grouped and users can still type freely.
                    if (!string.IsNullOrEmpty(txt.Text) && !txt.IsKeyboardFocusWithin)
                    {
                        // double.TryParse uses the current culture; text that is not a number,
                        // such as a lone "." or "-", is left as it is. While the box is being
                        // edited the text is not reformatted.
                        if (double.TryParse(txt.Text, out value))
                        {
                            // "N2" uses the current culture, e.g. 1234.5 becomes "1,234.50" under
                            // en-US; the default double.TryParse style allows thousands
                            // separators, so this output parses back to the same value.
                            txt.Text = value.ToString("N2");
                        }
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }


        }

        private void txtLostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                var txt = sender as TextBox;
                if (txt != null)
                {
                    double value;
                    // An empty box is left empty rather than turned into "0.00".
                    if (!string.IsNullOrEmpty(txt.Text))
                    {
                        // Text that does not parse, such as a lone ".", is left as it is.
                        if (double.TryParse(txt.Text, out value))
                        {
                            // Pairs with txtGotFocus: the grouped form shown here has its commas
                            // removed again when the box regains focus.
                            txt.Text = value.ToString("N2");
                        }
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void txtGotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                var txt = sender as TextBox;
                if (txt != null)
                {
                    if (!string.IsNullOrEmpty(txt.Text))
                    {

                        // Only commas are removed, so "1,234.50" becomes "1234.50" for editing;
                        // other group separators are left in place.
                        txt.Text = txt.Text.Replace(",", "");

                    }
                }
            }
            catch (Exception)
            {

                throw;
            }


        }
        #endregion
        /// <summary>
        /// 关闭当前窗口
        /// </summary>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any exception raised while closing is shown in the system error box instead of
                // propagating to the click dispatcher.
                Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }



}
