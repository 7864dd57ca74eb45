/*
 * Holds the code-behind for a WPF window, derived from BaseWindow, that works on annual enterprise
 * income tax report data. The second constructor receives the save-report list, the current key,
 * the operation type, the annual report entity and a template dictionary, stores them in fields
 * and then calls InitChoiceCZLX. Grid cell handlers read the report name, column and row from a
 * control name split on underscores. Numeric text boxes filter keys as they are typed, drop commas
 * on focus, and reformat to two decimals when focus leaves or when the text changes without focus.
 * The remaining handlers close or maximize the window, or pass a checked radio button's name to
 * RadioShow.
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.MultiLanguage;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity;
using System.Windows.Threading;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    public partial class AnnualTaxOperationWindow : BaseWindow
    {
        /// <summary>
        /// Holds the caller's list reference, not a copy, so changes made through the window or
        /// through the caller are seen by both.
        /// </summary>
        List<CzSaveReportEntity> listCzSaveReport = null;
        CzSaveReportEntity CzSaveReport;
        int IntervalTime = 0;
        DateTime SSJSRQ;
        Dictionary<string, string> RadioTemplte = new Dictionary<string, string>();
        Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
        string PZZLDM = "BDA0610688";
        private string _CZWDBH = null;

        #region 企业所得税年度纳税申报表的表单类
        /// <summary>
        /// The second constructor replaces this with its saveEntity argument, so the entity created
        /// here only remains for the parameterless constructor. After the replacement, the window
        /// and the caller share one object.
        /// </summary>
        public Mibeto.KJPT.Client.Server.MibetoService.SaveAnnualIncomeTaxReportEntity SaveNBSDS = new Mibeto.KJPT.Client.Server.MibetoService.SaveAnnualIncomeTaxReportEntity();
        #endregion
        #region 企业所得税年度纳税申报表的表单类

        /// <summary>
        /// This public map from a string key to a report entity starts empty under both
        /// constructors, since neither of them touches it.
        /// </summary>
        public Dictionary<string, M_SaveReportEntity> listReport_NEW = new Dictionary<string, M_SaveReportEntity>();    
        #endregion


        #region 年度申报表 （CZ_）

        /// <summary>
        /// 用于保存数据库取得的信息
        /// </summary>
        Dictionary<string, string> dicNBdata;

        /// <summary>
        /// Each ReportDataGrid field in this region is typed by the row entity of one section.
        /// Neither constructor assigns any of them, so each stays null until it is assigned.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_MXEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_MX;

        /// <summary>
        /// 债权情况
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ;

        /// <summary>
        /// 债务情况
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> rdgM_SB_SDSNBA_CZ_ZWCZ_ZW;

        /// <summary>
        /// 被收购企业全部转让情况
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_ZREntity> rdgM_SB_SDSNBA_CZ_GQSG_ZR;

        /// <summary>
        /// 被收购企业非股权支付情况 
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_XMMXEntity> rdgM_SB_SDSNBA_CZ_GQSG_XMMX;

        /// <summary>
        /// 被收购企业股权变更情况
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQZCEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQZC;

        /// <summary>
        /// 收购方二方重组情况
        ///</summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQSGF;

        /// <summary>
        /// 企业收购方重组情况
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_GQSG_GQSGEntity> rdgM_SB_SDSNBA_CZ_GQSG_GQSG;


        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_ZREntity> rdgM_SB_SDSNBA_CZ_ZCSG_ZR;

        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_XMEntity> rdgM_SB_SDSNBA_CZ_ZCSG_XM;

        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SRFEntity> rdgM_SB_SDSNBA_CZ_ZCSG_SRF;

        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_SREntity> rdgM_SB_SDSNBA_CZ_ZCSG_SR;

        ReportDataGrid<M_SB_SDSNBA_CZ_ZCSG_MXEntity> rdgM_SB_SDSNBA_CZ_ZCSG_MX;


        /// <summary>
        /// 被合并企业股权情况        
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GDXXEntity> rdgM_SB_SDSNBA_CZ_QYHB_GDXX;

        /// <summary>
        /// 被合并企业股权情况        
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_GQZCEntity> rdgM_SB_SDSNBA_CZ_QYHB_GQZC;


        /// <summary>
        /// 合并企业重组情况
        /// </summary>               
        ReportDataGrid<M_SB_SDSNBA_CZ_QYHB_QYXXEntity> rdgM_SB_SDSNBA_CZ_QYHB_QYXX;                     
            
        /// <summary>
        ///被分立企业-被分离（新设或存续） 情况
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_BFLEntity> rdgM_SB_SDSNBA_CZ_QYFL_BFL;

        /// <summary>
        /// 被分立企业-股权情况
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_FLXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_FLXX;


        /// <summary>
        /// 企业分立 被分离（新设或存续）企业股权情况
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_GDXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_GDXX;

        /// <summary>
        ///  企业分立 新设分离
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA_CZ_QYFL_QYXXEntity> rdgM_SB_SDSNBA_CZ_QYFL_QYXX;
        #endregion






        /// <summary>
        /// Starts as an empty string and takes the strCurKey argument in the second constructor.
        /// </summary>
        private string _strCurKey = "";
        /// <summary>
        /// The second constructor stores the caller's dictionary reference here, replacing the
        /// empty dictionary created at declaration.
        /// </summary>
        Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// Starts as "0" and is replaced by the strCZLX argument in the second constructor.
        /// </summary>
        string OperationType = "0";

        /// <summary>
        /// This constructor leaves listCzSaveReport null, OperationType at "0" and dTemplate empty, and does
        /// not call InitChoiceCZLX.
        /// </summary>
        public AnnualTaxOperationWindow()
        {
            InitializeComponent();
        }

        public AnnualTaxOperationWindow(List<CzSaveReportEntity> listCzSaveReport, string strCurKey, string strCZLX, SaveAnnualIncomeTaxReportEntity saveEntity,
                               Dictionary<string, UC_SB_BBMBEntity> dicTemplate)
        {
            InitializeComponent();
            // All five arguments are stored before InitChoiceCZLX runs, so that call sees the
            // caller's list, operation type, key, entity and templates instead of the field
            // defaults.
            this.listCzSaveReport = listCzSaveReport;
            this.OperationType = strCZLX;
            this._strCurKey = strCurKey;
            this.SaveNBSDS = saveEntity;
            this.dTemplate = dicTemplate;
            //建立企业分类窗口
            InitChoiceCZLX();

            
        }
        #region 表格的自动填充
        /// <summary>
        /// 单元格值改变事件
        /// </summary>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            // The try path and the catch path both return null, so a caller gets neither true nor
            // false from this handler.
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 双击编辑事件
        /// </summary>
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            string reportname = string.Empty, columnIndex, rowIndex;
            
            try
            {
                #region
                if (sender is TextBlock)
                {
                    // The control name is split on '_' and read by position. For a name like
                    // tb_3_MSBSDSNBA105070_5, the column is "3", the report is "MSBSDSNBA105070"
                    // and the row is "5". A name with fewer than four parts throws
                    // IndexOutOfRangeException, which the catch shows in an error box.
                    reportname = (sender as TextBlock).Name.Split('_')[2];
                    columnIndex = (sender as TextBlock).Name.Split('_')[1];
                    rowIndex = (sender as TextBlock).Name.Split('_')[3];
                    string s = (sender as TextBlock).Text;
                    if (s == null)
                    {
                        s = "";
                    }
                   
                }
                #endregion
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        /// <summary>
        /// 新增或删除行（DeleteOrAddRow）
        /// </summary>
        public bool? DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {
                // Only the report name MSBSDSNBA105070 matches, using an ordinal, case-sensitive
                // comparison. A null reportname throws NullReferenceException, which is caught and
                // shown in an error box.
                if (reportname.Equals("MSBSDSNBA105070"))
                {
                    deleteoradd.Equals("Delete");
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
        /// 单元格失去光标焦点事件
        /// </summary>
        public bool? CellLostFocus(object sender, EventArgs e)
        {
            TextBox tbx;
            
            try
            {

                #region 被合并企业全部
                tbx = sender as TextBox;
                if (tbx != null)
                {
                    // Uses the same positional layout as CellMouseDoubleClick: part 1 is the
                    // column, part 2 the report and part 3 the row. A sender that is not a TextBox
                    // skips the parsing entirely.
                    var reportname = tbx.Name.Split('_')[2];
                    string columnIndex = tbx.Name.Split('_')[1];
                    string rowIndex = tbx.Name.Split('_')[3];
                }
                #endregion
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        void ChangeButtonStatus(string TBZT)
        {
        }
        /// <summary>
        /// 数字及小数输入事件
        /// </summary>
        private void txtKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Every key starts out handled, which blocks it. Only the keypad digits NumPad0 to
                // NumPad9 and the main-row digits D0 to D9 are released, so letters and
                // punctuation never reach the box.
                e.Handled = true;   //截断 
                if ((e.Key >= Key.NumPad0) && (e.Key <= Key.NumPad9))
                    e.Handled = false;    //开启 
                else if ((e.Key >= Key.D0) && (e.Key <= Key.D9))
                    e.Handled = false;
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
                // A sender that is not a TextBox makes t null, and reading its Text inside either
                // branch then throws. The catch shows only the exception message.
                TextBox t = sender as TextBox;
                e.Handled = true;   //截断 
                if ((e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || e.Key == Key.OemPeriod)
                {
                    e.Handled = false;    //开启
                    // A second decimal point is refused. With "12.5" already in the box, OemPeriod
                    // is marked handled again and dropped, while digits still pass.
                    if (t.Text.IndexOf(".") != -1)
                    {
                        if (e.Key == Key.OemPeriod)
                        {
                            e.Handled = true;
                        }
                    }

                }
                else if ((e.Key >= Key.D0 && e.Key <= Key.D9) || e.Key == Key.OemPeriod)
                {
                    e.Handled = false;
                    if (t.Text.IndexOf(".") != -1)
                    {
                        if (e.Key == Key.OemPeriod)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// A change made while the box is not being edited is reformatted to two decimals with group
        /// separators; for example "1234.5" becomes "1,234.50" where the culture groups with a comma
        /// and uses a period for decimals. Assigning Text raises TextChanged again, and the
        /// formatted text parses back to the same string, so the nested pass leaves it unchanged.
        /// Text that double.TryParse rejects, such as a lone ".", is left as it is.
        /// </summary>
        private void txtTextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                TextBox TXT = sender as TextBox;
                if (TXT != null)
                {
                    double value;
                    // The focus check skips reformatting while the user is typing, so a typed
                    // "1234" is not turned into "1,234.00" after each key.
                    if (!string.IsNullOrEmpty(TXT.Text) && !TXT.IsKeyboardFocusWithin && double.TryParse(TXT.Text, out value))
                    {
                        TXT.Text = value.ToString("N2");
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
                TextBox TXT = sender as TextBox;
                double value;
                if (TXT != null)
                {
                    // Runs whenever focus leaves the box, so "7" becomes "7.00". Text that does
                    // not parse, such as "abc", is left unchanged.
                    if (!string.IsNullOrEmpty(TXT.Text) && double.TryParse(TXT.Text, out value))
                    {
                        TXT.Text = value.ToString("N2");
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
                TextBox TXT = sender as TextBox;
                if (TXT != null)
                {
                    if (!string.IsNullOrEmpty(TXT.Text))
                    {
                        // Dropping the group separators on entry gives the user plain digits to
                        // edit, so "1,234.50" becomes "1234.50", and txtLostFocus adds them back.
                        // Only commas are removed.
                        TXT.Text = TXT.Text.Replace(",", "");
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 窗体右上角关闭按钮
        /// </summary>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 最大化或者还原窗口
        /// </summary>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Toggles between Maximized and Normal and swaps the button style to match.
                // FindResource throws if a style key cannot be found, and the catch shows that
                // error.
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                    btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnCancle_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        #endregion

        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {

        }

        private void rb_Radio_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                RadioButton rb = sender as RadioButton;

                // The radio button's Name is the key passed to RadioShow. A sender that is not a
                // RadioButton makes rb null, and the resulting exception is rethrown to the
                // caller.
                string radioname = rb.Name;
                RadioShow(radioname);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }


    }
}
