/*
 * Shows one taxpayer's invoices for the current report period in a grid, lets the user check them
 * and fill in collection values through ZZSPLGJWindow, and saves the checked rows through the
 * service client. Both constructors store the invoice list and type, set up the columns in gjxx,
 * then call ReportLoading, which reads the period dates and runs DrawReport. DrawReport fetches
 * the rows already stored under the period key and shows either the invoices not yet stored or
 * only the stored ones with their saved values. Saving needs ISUPDATE, which the edit buttons set.
 * Resetting deletes the stored rows and raises MyEventResult.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using static Mibeto.KJPT.ClientEntity.FpmxEntity;
using SB_YBNSR_ZZSGJBEntity = Mibeto.KJPT.ClientEntity.FpmxEntity.SB_YBNSR_ZZSGJBEntity;
using ServiceGJBEntity = Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSGJBEntity;

namespace Mibeto.KJPT.Client.Vat.Report
{
    /// <summary>
    /// 发票归集窗体
    /// </summary>
    public partial class InvoiceCollectWindow : Window
    {
        /// <summary>
        /// Raised only by btnReset_Click, after the stored rows are deleted and the grid is
        /// redrawn, with a null sender and null args.
        /// </summary>
        public event EventHandler MyEventResult; //重置归集后引发的事件 

        #region 变量区域
        /// <summary>
        /// The constructor assigns the caller's list object, so the IsChecked and placeholder
        /// resets done by save, reset and close change the caller's entities too.
        /// </summary>
        public List<SB_YBNSR_ZZSGJBEntity> SelectedInvoices = new List<SB_YBNSR_ZZSGJBEntity>();  //发票信息
        /// <summary>
        /// Rebuilt on each DrawReport call: invoices not yet stored when fplxs is 0 or 2, otherwise
        /// only stored invoices with their saved values copied in.
        /// </summary>
        public List<SB_YBNSR_ZZSGJBEntity> FilteredInvoices = new List<SB_YBNSR_ZZSGJBEntity>();  //未归集
        /// <summary>
        /// A new instance is created each time an edit button is used; its MyEvent is wired to
        /// Refresh_GJLB so the grid redraws after an edit.
        /// </summary>
        public ZZSPLGJWindow ZZSPLGJWindow; //批量归集窗体
        /// <summary>
        /// Used both as the key into App.EnterpriseReportStatusList and as the report code in every
        /// GetApplyReportKey call, so the dates and the stored-row key come from the same report.
        /// </summary>
        string str_ZZS_PZZLDM = "BDA0610606";
        /// <summary>
        /// Both dates are filled by ReportLoading before the first DrawReport; the period key built
        /// in DrawReport, reset and save depends on them.
        /// </summary>
        DateTime dtSBSSQ_Q = new DateTime();
        DateTime dtSBSSQ_Z = new DateTime();

        /// <summary>
        /// 发票类型
        /// </summary>
        public int FPtype;

        /// <summary>
        /// 具体归集信息
        /// </summary>
        Dictionary<string, List<string>> dicgjxx = new Dictionary<string, List<string>>();  //归集信息

        /// <summary>
        /// 增值税项目
        /// </summary>
        List<string> listzsxm = new List<string>();

        /// <summary>
        /// 税种类别代码
        /// </summary>
        private string SZLBDMS = "";

        //加载提示窗口
        private LoadlingWindow ldwindow;

        /// <summary>
        /// 保存后的报表主键ID
        /// </summary>
        private string _CZWDBH;

        /// <summary>
        /// Set to true by SaveReport after a successful insert and exposed through Closetype;
        /// nothing in this window reads it.
        /// </summary>
        private bool _Closetype = false;


        /// <summary>
        /// 关闭窗体结果   返回TRUE代表已重置，返回FALSE代表保存或直接关闭归集 
        /// </summary>
        private bool _CloseResult = false;

        /// <summary>
        /// 发票类型
        /// </summary>
        int fplxs = 2;
        private Dictionary<int, string> listsl = new Dictionary<int, string>() { 
        
        };
        /// <summary>
        /// Becomes true once either edit window is opened; btnSave_Click refuses to save while it
        /// is false.
        /// </summary>
        bool ISUPDATE = false;

        /// <summary>
        /// Set to true only by a reset; exposed through ISResult.
        /// </summary>
        private bool _ISResult = false; //是否更改
        #endregion

        #region 属性区域
        public bool Closetype
        {
            get { return _Closetype; }
            set { _Closetype = value; }
        }


        /// <summary>
        /// 关闭窗体结果 
        /// </summary>
        public bool CloseResult
        {
            // Closing through btnClose_Click leaves this value unchanged, so it stays false unless
            // a reset happened earlier.
            get { return _CloseResult; }
            set { _CloseResult = value; }
        }
        /// <summary>
        /// 是否更改 
        /// </summary>
        public bool ISResult
        {
            get { return _ISResult; }
            set { _ISResult = value; }
        }
        Dictionary<int, string> LISTzsxm = new Dictionary<int, string>();

        #endregion
        #region 构造方法

        /// <summary>
        /// 0代表进项，1代表销项,发票信息,税种类别代码
        /// </summary>
        /// <param name="type"></param>
        /// <param name="SB_YBNSR_ZZSGJB"></param>
        /// <param name="SZLBDM"></param>
        public InvoiceCollectWindow(int type, List<SB_YBNSR_ZZSGJBEntity> SB_YBNSR_ZZSGJB, string SZLBDM)
        {
            // InitializeComponent must run before gjxx, which hides grid columns and sets the
            // title text.
            InitializeComponent();
            this.FPtype = type;
            this.SZLBDMS = SZLBDM;
            // SelectedInvoices must be set before ReportLoading, because DrawReport filters this
            // list.
            this.SelectedInvoices = SB_YBNSR_ZZSGJB;
            gjxx();
            // fplxs keeps its default of 2 here, so DrawReport shows only the invoices that are
            // not yet stored.
            this.ReportLoading();
        }
        /// <summary>
        /// fplxs is set after gjxx but before ReportLoading, because only DrawReport reads it.
        /// SZLBDMS stays "", so edit windows opened from here receive an empty string.
        /// </summary>
        public InvoiceCollectWindow(int FPLX, int type, List<SB_YBNSR_ZZSGJBEntity> SB_YBNSR_ZZSGJB)
        {
            InitializeComponent();
            
            this.Maingj.Width = 1100;
            this.FPtype = type;
            this.SelectedInvoices = SB_YBNSR_ZZSGJB;
            // Hides the menu, the single-edit button and the choose button.
            GetVisbiBtn();
            gjxx();
            this.fplxs = FPLX;
            this.ReportLoading();
        }
        #endregion
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Turns off Topmost once loaded, so other windows can cover this one.
            this.Topmost = false;
        }
        /// <summary>
        /// Fills dicgjxx, which maps a rate label such as "11%" to its collection names, and fills
        /// listzsxm. It then picks the visible columns. Dictionary.Add throws on a repeated key, so
        /// this runs once per window.
        /// </summary>
        private void gjxx()
        {
            try
            {
                List<string> tlist = new List<string>();

 
                #region 归集信息
                // "17%" gets two names. "3%" gets the longest list, nine names. "0%" gets only
                // "其他".
                tlist.Add("有形动产租赁");
                tlist.Add("其他");
                dicgjxx.Add("17%", tlist); 
                tlist=new List<string>();
                tlist.Add("运输");
                tlist.Add("电信");
                tlist.Add("建安");
                tlist.Add("不动产租赁");
                tlist.Add("受让土地使用权");
                tlist.Add("其他");
                dicgjxx.Add("11%", tlist); 
                tlist=new List<string>();
                tlist.Add("电信");
                tlist.Add("金融保险");
                tlist.Add("生活服务");
                tlist.Add("取得无形资产");
                tlist.Add("其他");
                dicgjxx.Add("6%", tlist); 
                tlist=new List<string>();
                tlist.Add("不动产租赁");
                tlist.Add("其他");
                dicgjxx.Add("5%", tlist);
                tlist = new List<string>();
                tlist.Add("货物及劳务");
                tlist.Add("运输");
                tlist.Add("电信");
                tlist.Add("建安");
                tlist.Add("金融保险");
                tlist.Add("有形动产租赁");
                tlist.Add("生活服务");
                tlist.Add("取得无形资产");
                tlist.Add("其他");
                dicgjxx.Add("3%", tlist); 
                tlist = new List<string>();
                tlist.Add("其他");
                dicgjxx.Add("0%", tlist);
                // Three item names, kept separately from the rate map.
                listzsxm.Add("货物及劳务");
                listzsxm.Add("服务、不动产和无形资产");
                listzsxm.Add("服务");
                #endregion
                // Only 0 takes the input layout; any other FPtype value gets the output columns
                // and title.
                if (this.FPtype == 0)
                {
                    this.SettlementColumn.Visibility = Visibility.Collapsed;
                    this.TaxItemColumn.Visibility =Visibility.Collapsed;
                    this.TitleText.Text = "进项发票归集";
                }
                else
                {
                    this.DeductibleColumn.Visibility = Visibility.Collapsed;
                    this.CollectItemColumn.Visibility = Visibility.Collapsed;
                    this.TitleText.Text = "销项发票归集";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 设置所有按钮隐藏状态
        /// </summary>
        private void GetVisbiBtn()
        {
            try
            {
                this.Menu_Def.Visibility = Visibility.Collapsed;
                this.Updatebtn.Visibility = Visibility.Collapsed;
                this.btnCBOChooes.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 报表加载
        /// </summary>
        private void ReportLoading()
        {
            // The period start and end are read by taxpayer QYSH and then by report code; both
            // must exist before DrawReport builds the key.
            try
            {
                //申报起始日期 
                dtSBSSQ_Q = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQQ);
                //申报截至日期
                dtSBSSQ_Z = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQZ);
                this.DrawReport();     //绘制报表
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 绘制报表
        /// </summary>
        private void DrawReport()
        {
            try
            {
                // The same code and dates feed GetApplyReportKey in reset and in
                // SaveReportToOracle, so all three refer to one stored set as long as the dates
                // stay the same.
                string czwdbh = Common.GetApplyReportKey(str_ZZS_PZZLDM, Convert.ToDateTime(dtSBSSQ_Q), Convert.ToDateTime(dtSBSSQ_Z));
                // Fetches every stored row whose CZWDBH equals the period key, of either FPGJLB
                // type.
                List<ServiceGJBEntity> listSB_YBNSR_ZZSGJBS = ServerConfigManager.ScreenSB_YBNSR_ZZSGJB(new ServiceGJBEntity { CZWDBH = czwdbh });
                // With fplxs 2 (the default) or 0, stored invoices are hidden. With any other
                // value, only stored invoices are shown.
                if (fplxs == 2 || fplxs == 0)
                {

                    if (listSB_YBNSR_ZZSGJBS != null && listSB_YBNSR_ZZSGJBS.Count > 0)
                    {
                        // Matches on FPHM, BYZD1 and BYZD3 only, without FPGJLB. A stored row of
                        // either type hides an invoice with those three values.
                        FilteredInvoices = SelectedInvoices.Where(a => !listSB_YBNSR_ZZSGJBS.Exists(t => a.FPHM.Equals(t.FPHM) && a.BYZD1.Equals(t.BYZD1) && a.BYZD3.Equals(t.BYZD3) )).ToList();
                        this.dataGrid.ItemsSource = null;
                        this.dataGrid.ItemsSource = FilteredInvoices;
                    }
                    else
                    {
                        // When nothing is stored, the whole list is shown, including any values
                        // the edit window has already set.
                        this.dataGrid.ItemsSource = null;
                        this.dataGrid.ItemsSource = SelectedInvoices;
                    }
                }
                else
                {
                    // When nothing is stored in this branch, ItemsSource is left as it was.
                    if (listSB_YBNSR_ZZSGJBS != null && listSB_YBNSR_ZZSGJBS.Count > 0)
                    {
                        // Stored rows are put in CZWDXH order so that the loop below takes the
                        // first matching row in that order.
                        listSB_YBNSR_ZZSGJBS = listSB_YBNSR_ZZSGJBS.OrderBy(p => p.CZWDXH).ToList();

                        // Keeps only the stored rows whose FPGJLB equals this window's FPtype.
                        listSB_YBNSR_ZZSGJBS = listSB_YBNSR_ZZSGJBS.Where(t => t.FPGJLB == FPtype).ToList();

                        FilteredInvoices = SelectedInvoices.Where(a => listSB_YBNSR_ZZSGJBS.Exists(t => a.FPHM.Equals(t.FPHM) && a.BYZD1.Equals(t.BYZD1) && a.BYZD3.Equals(t.BYZD3) && a.FPGJLB.Equals(t.FPGJLB))).ToList();
                        // Each shown invoice takes its values from the first stored row that
                        // matches it on the same four fields.
                        for (int i = 0; i < FilteredInvoices.Count; i++)
                        {
                            SB_YBNSR_ZZSGJBEntity inv = FilteredInvoices[i];
                            // Find cannot return null here, because this invoice passed the same
                            // predicate through Exists in the filter above.
                            ServiceGJBEntity gjb = listSB_YBNSR_ZZSGJBS.Find(t => inv.FPHM.Equals(t.FPHM) && inv.BYZD1.Equals(t.BYZD1) && inv.BYZD3.Equals(t.BYZD3) && inv.FPGJLB.Equals(t.FPGJLB));
                            FilteredInvoices[i].SFDK = gjb.SFDK;
                            FilteredInvoices[i].GJMC = gjb.GJMC; 
                            // The stored BYZD4 carries the ZSXM value, which matches
                            // SaveReportToOracle writing ZSXM into BYZD4.
                            FilteredInvoices[i].ZSXM = gjb.BYZD4; 
                        }
                        // Clearing the source first makes the grid reread the list; a plain List
                        // sends no change notices.
                        this.dataGrid.ItemsSource = null;
                        this.dataGrid.ItemsSource = FilteredInvoices;
                    }
                }



            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Handles the header checkbox: every row currently in the grid takes its state.
        /// </summary>
        private void ckbSelected_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CheckBox ckbSelected = (CheckBox)sender;
                // Falls back to SelectedInvoices when the grid has no source or the source is not
                // a list of this entity type.
                List<SB_YBNSR_ZZSGJBEntity> shown = (this.dataGrid.ItemsSource as List<SB_YBNSR_ZZSGJBEntity>) ?? SelectedInvoices;
                for (int i = 0; i < shown.Count; i++)
                {
                     // Applies one checkbox state to every invoice shown in the grid, and then
                     // shows that list again.
                     shown[i].IsChecked = Convert.ToBoolean(ckbSelected.IsChecked);
                }
                this.dataGrid.ItemsSource = null;
                this.dataGrid.ItemsSource = shown;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Asks for confirmation. On Yes, deletes the stored rows and the report for the period
        /// key, clears every invoice, redraws and raises MyEventResult.
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MibetoMessageResult reault = Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "重置会清空已手动归集成功的发票数据，请确认是否重置？");
                {
                    if (reault == MibetoMessageResult.Yes)
                    {
                        using (MibetoServiceClient client = Common.GenerateMibetoServiceClient()) //流水归集信息
                        {
                            string czwdbh = Common.GetApplyReportKey(str_ZZS_PZZLDM, Convert.ToDateTime(dtSBSSQ_Q), Convert.ToDateTime(dtSBSSQ_Z));
                            // Deletes the stored rows before DrawReport runs, so the redraw finds
                            // none; with fplxs 0 or 2, every invoice shows again.
                            client.DeleteSB_YBNSR_ZZSGJBByCZWDBH(App.loginResultEntity.userEntity, czwdbh);
                            client.DeleteVATGeneralTaxpayerReport(App.loginResultEntity.userEntity, czwdbh);
                        }
                        for (int i = 0; i < SelectedInvoices.Count; i++)
                        {
                            SelectedInvoices[i].IsChecked = false;
                            // "一 一" is the not-filled-in marker; SaveReportToOracle counts any
                            // checked row still holding it as incomplete.
                            SelectedInvoices[i].SFDK = "一 一";
                            SelectedInvoices[i].ZSXM = "一 一";
                            SelectedInvoices[i].GJMC = "一 一";
                        }
                        // Both flags become true, which tells the caller through CloseResult and
                        // ISResult that a reset happened.
                        this._CloseResult = true;
                        this._ISResult = true;
                        this.DrawReport();
                        //触发事件
                        if (MyEventResult != null)
                        {
                            // Sender and args are both null, so handlers cannot rely on either.
                            MyEventResult(null, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Saving is refused until an edit window has been opened in this window.
                if (!ISUPDATE)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "您当前未编辑，所以归集无效");
                    return;
                }
                MibetoMessageResult reault = Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "请确认是否要保存修改记录？");
                {
                    if (reault == MibetoMessageResult.Yes)
                    {
                        // A null or empty result means nothing was checked, a checked row was
                        // incomplete, or the key was empty; the window then stays open.
                        string czwdbh = SaveReport();
                        if (!String.IsNullOrEmpty(czwdbh))
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功。");
                            // After a successful save, every invoice is cleared the same way as in
                            // reset and close, and CloseResult is set to false before closing.
                            for (int i = 0; i < SelectedInvoices.Count; i++)
                            {
                                SelectedInvoices[i].IsChecked = false;
                                SelectedInvoices[i].SFDK = "一 一";
                                SelectedInvoices[i].ZSXM = "一 一";
                                SelectedInvoices[i].GJMC = "一 一";
                            }
                            this._CloseResult = false;
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存报表
        /// </summary>
        /// <returns></returns>
        private string SaveReport()
        {
            try
            {
                // The loading window is closed before each of the two returns below.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string czwdbh = null;
                czwdbh = SaveReportToOracle(); //保存至Oracle
                // On success, the key is kept in _CZWDBH and Closetype is set before returning it.
                if (czwdbh != null)
                {
                    _CZWDBH = czwdbh;
                    this.Closetype = true;
                    ldwindow.Close();
                    return czwdbh;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void btnplgj_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the batch editor modally on the whole SelectedInvoices list, not only the
                // rows the grid shows.
                this.ZZSPLGJWindow = new ZZSPLGJWindow(FPtype, SelectedInvoices, SZLBDMS );
                this.ZZSPLGJWindow.MyEvent += new EventHandler(Refresh_GJLB);
                this.ZZSPLGJWindow.ShowDialog();
                // Set after the dialog returns, whatever was done inside it.
                ISUPDATE = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存报表至ORACLESERVER数据库中，避免再磁公窗体当中多次访问数据库
        /// </summary>
        private string SaveReportToOracle()
        {
            // Builds three header entities from App.SelectedQYXX and the period. Only their shared
            // key reaches the invoice rows, and the one service call at the end sends just the
            // invoice array.
            try
            {
                SB_SBZBEntity sB_SBZBEntity = new SB_SBZBEntity();//申报主表实体类
                // The same key DrawReport and reset use, so the rows saved here are found by the
                // next redraw.
                sB_SBZBEntity.ZJ = Common.GetApplyReportKey(str_ZZS_PZZLDM, dtSBSSQ_Q, dtSBSSQ_Z);
                sB_SBZBEntity.SBBLB = str_ZZS_PZZLDM;
                SB_YBNSR_ZZSSBBTEntity sB_YBNSR_ZZSSBBTEntity = new SB_YBNSR_ZZSSBBTEntity();//一般纳税人增值顺预增发票表实体类
                sB_YBNSR_ZZSSBBTEntity.CZWDBH = sB_SBZBEntity.ZJ;
                sB_YBNSR_ZZSSBBTEntity.F_SQZB_ZJ = sB_SBZBEntity.ZJ;
                sB_YBNSR_ZZSSBBTEntity.QYSBBH = App.SelectedQYXX.QYSH;
                sB_YBNSR_ZZSSBBTEntity.QYSBMC = App.SelectedQYXX.QYMC;
                sB_YBNSR_ZZSSBBTEntity.SKQSRQ = dtSBSSQ_Q;
                sB_YBNSR_ZZSSBBTEntity.SKZZRQ = dtSBSSQ_Z;
                sB_YBNSR_ZZSSBBTEntity.BBTBRQ = Common.GetServerDataTime();
                sB_YBNSR_ZZSSBBTEntity.HYLXBM = App.SelectedQYXX.HYLXBM;
                sB_YBNSR_ZZSSBBTEntity.DJLXBM = App.SelectedQYXX.DJLXBM;
                // For the QYSH values tested here and below, the named fields are left unset.
                if (App.SelectedQYXX.QYSH != "000000000000001")
                {
                    sB_YBNSR_ZZSSBBTEntity.QYFRDB =App.SelectedQYXX.QYFRDB;
                }
                if (!App.SelectedQYXX.QYSH.Contains("000000000000002") && !App.SelectedQYXX.QYSH.Contains("000000000000003"))
                {
                    sB_YBNSR_ZZSSBBTEntity.QYZCDZ = App.SelectedQYXX.QYZCDZ;
                }
                if (!App.SelectedQYXX.QYSH.Contains("000000000000002") && !App.SelectedQYXX.QYSH.Contains("000000000000003"))
                {
                    sB_YBNSR_ZZSSBBTEntity.QYLXDZ = App.SelectedQYXX.LXDZ;
                }
                sB_YBNSR_ZZSSBBTEntity.QYKHYH = App.SelectedQYXX.KHYHMC;
                sB_YBNSR_ZZSSBBTEntity.QYYHZH = App.SelectedQYXX.YHZH;
                sB_YBNSR_ZZSSBBTEntity.QYLXDH = App.SelectedQYXX.LXDH;
                sB_YBNSR_ZZSSBBTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                sB_YBNSR_ZZSSBBTEntity.GXSJ = Common.GetServerDataTime();

                SB_SBJLBEntity sB_SBJLBEntity = new SB_SBJLBEntity();//报表记录表实体类
                sB_SBJLBEntity.ZJ = sB_YBNSR_ZZSSBBTEntity.F_SQZB_ZJ;
                sB_SBJLBEntity.CZWDBH = sB_YBNSR_ZZSSBBTEntity.F_SQZB_ZJ;
                sB_SBJLBEntity.F_SBZB_ZJ = sB_SBZBEntity.ZJ;
                sB_SBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sB_SBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
                if (App.SelectedQYXX.QYSH != "000000000000001")
                {
                    sB_SBJLBEntity.NSRMC =App.SelectedQYXX.QYMC;
                }
                sB_SBJLBEntity.PZZLDM = str_ZZS_PZZLDM;
                sB_SBJLBEntity.SBLBDM = str_ZZS_PZZLDM;
                sB_SBJLBEntity.SSSQQ = dtSBSSQ_Q;
                sB_SBJLBEntity.SSSQZ = dtSBSSQ_Z;
                sB_SBJLBEntity.SBZT =1; //申报状态
                sB_SBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
                sB_SBJLBEntity.BCSJ = Common.GetServerDataTime();
                string strreust = null;

                //序列化发票实体建类
                ServiceGJBEntity[] sB_YBNSR_ZZSGJBEntityList = new ServiceGJBEntity[] { };
                List<ServiceGJBEntity> sB_YBNSR_ZZSGJBEntityLists = new List<ServiceGJBEntity>();
                int isCkblNum = 0;
                int ckblNum = 0;
                int KyZlNum = 0;
                // Only the rows the grid currently shows are considered, so hidden invoices are
                // never saved.
                List<SB_YBNSR_ZZSGJBEntity> listdataGrid = dataGrid.ItemsSource as List<SB_YBNSR_ZZSGJBEntity>;
                for (int i = 0; i < listdataGrid.Count; i++)
                {
                    if (listdataGrid[i].IsChecked)
                    {
                        ServiceGJBEntity sB_YBNSR_ZZSGJBEntity = new ServiceGJBEntity();//发票实体类
                        sB_YBNSR_ZZSGJBEntity.CZWDBH = sB_YBNSR_ZZSSBBTEntity.F_SQZB_ZJ;
                        sB_YBNSR_ZZSGJBEntity.FPHM = listdataGrid[i].FPHM;
                        // Each row gets a fresh key: 32 uppercase hex digits without hyphens.
                        sB_YBNSR_ZZSGJBEntity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        // One-based position in the grid; DrawReport later sorts stored rows by
                        // it. Convert.ToInt16 throws once a position passes 32767.
                        sB_YBNSR_ZZSGJBEntity.CZWDXH = Convert.ToInt16(i + 1);
                        sB_YBNSR_ZZSGJBEntity.FPLB = listdataGrid[i].FPLB;
                        sB_YBNSR_ZZSGJBEntity.SL = listdataGrid[i].SL;                   
                        // FPGJLB 0 requires GJMC and SFDK. Other types require SFJZJT, ZSXM and
                        // JSFS. Each field still at "一 一" adds one to KyZlNum. For example, an
                        // output row with ZSXM and JSFS unset gives KyZlNum 2.
                        if (listdataGrid[i].FPGJLB == 0) //进
                        {
                            if (listdataGrid[i].GJMC.Equals("一 一"))
                            {
                                KyZlNum++;
                            }
                            else
                            {
                                sB_YBNSR_ZZSGJBEntity.GJMC = listdataGrid[i].GJMC;
                            }
                            if (listdataGrid[i].SFDK.Equals("一 一"))
                            {
                                KyZlNum++;
                            }
                            else
                            {
                                sB_YBNSR_ZZSGJBEntity.SFDK = listdataGrid[i].SFDK;
                            }
                        }
                        else //销
                        {
                            if (listdataGrid[i].SFJZJT.Equals("一 一"))
                            {
                                KyZlNum++;
                            }
                            else
                            {
                                sB_YBNSR_ZZSGJBEntity.SFJZJT = listdataGrid[i].SFJZJT;
                            }
                            if (listdataGrid[i].ZSXM.Equals("一 一"))
                            {
                                KyZlNum++;
                            }
                            else
                            {
                                sB_YBNSR_ZZSGJBEntity.BYZD4 = listdataGrid[i].ZSXM;
                            }
                            // At rate "0%", JSFS is copied as it is, placeholder included, and is
                            // not counted as missing.
                            if ("0%".Equals(listdataGrid[i].SL))
                            {
                                sB_YBNSR_ZZSGJBEntity.BYZD5 = listdataGrid[i].JSFS;
                            }
                            else if (listdataGrid[i].JSFS.Equals("一 一"))
                                {
                                    KyZlNum++;
                                }
                                else
                                {
                                    sB_YBNSR_ZZSGJBEntity.BYZD5 = listdataGrid[i].JSFS;
                                }
                        }
                        sB_YBNSR_ZZSGJBEntity.BYZD3 = listdataGrid[i].BYZD3;
                        sB_YBNSR_ZZSGJBEntity.FPGJLB = listdataGrid[i].FPGJLB;
                        sB_YBNSR_ZZSGJBEntity.JE = listdataGrid[i].JE;
                        sB_YBNSR_ZZSGJBEntity.ZZSYSLWFWMC = listdataGrid[i].ZZSYSLWFWMC;
                        sB_YBNSR_ZZSGJBEntity.SE = listdataGrid[i].SE;
                        sB_YBNSR_ZZSGJBEntity.BYZD1 = listdataGrid[i].BYZD1;
                        sB_YBNSR_ZZSGJBEntity.BYZD2 = listdataGrid[i].BYZD2;
                        sB_YBNSR_ZZSGJBEntityLists.Add(sB_YBNSR_ZZSGJBEntity);
                        // Counts the checked rows; if it stays 0, the save is rejected below.
                        ckblNum++;
                    }
                    else
                    {
                        //未选择
                        isCkblNum = 0;
                        continue;

                    }
                }
                if (isCkblNum == 0 && ckblNum == 0)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "您当前没有选中数据去归集，无需保存数据！");
                    return null;
                }
                // Any placeholder in any checked row blocks the whole save, and nothing is sent.
                if (KyZlNum != 0)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "您当前勾选的发票信息未编辑完整，请补全后再保存！");
                    return null;
                }

                sB_YBNSR_ZZSGJBEntityList = sB_YBNSR_ZZSGJBEntityLists.ToArray();
                // The insert runs only when the key is non-empty; otherwise the method returns
                // null.
                if (!String.IsNullOrEmpty(sB_YBNSR_ZZSSBBTEntity.F_SQZB_ZJ))
                {
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        client.InsertSB_YBNSR_ZZSGJBList(App.loginResultEntity.userEntity, sB_YBNSR_ZZSGJBEntityList);
                        strreust = sB_YBNSR_ZZSSBBTEntity.F_SQZB_ZJ;
                    }
                }
                return strreust;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Warns differently when any invoice is checked. On Yes, clears every invoice and closes,
        /// leaving CloseResult unchanged.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string message = "";
                bool menbool = false ; //判断数据是否是选中

                // Stops at the first checked invoice; one is enough to change the message.
                for (int i = 0; i < SelectedInvoices.Count; i++)
                {
                    if (SelectedInvoices[i].IsChecked == true)
                    {
                        menbool = true;
                        break;
                    }
                }

                if (menbool == true)
                {
                    message = "您当前有选中的数据，关闭窗体后您选择的数据未归集，请确认是否关闭窗体？";
                }
                else
                {
                    message = "请确认是否关闭窗体？";
                }

                MibetoMessageResult reault = Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, message);
                {
                    if (reault == MibetoMessageResult.Yes)
                    {
                        for (int i = 0; i < SelectedInvoices.Count; i++)
                        {
                            SelectedInvoices[i].IsChecked = false;
                            SelectedInvoices[i].SFDK = "一 一";
                            SelectedInvoices[i].ZSXM = "一 一";
                            SelectedInvoices[i].GJMC = "一 一";
                        }
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Acts only on the single row selected in the grid.
                SB_YBNSR_ZZSGJBEntity data = this.dataGrid.SelectedItem as SB_YBNSR_ZZSGJBEntity;  //获取当前选中的行信息
                if (data == null)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "对不起，未获取到选中项！");
                }
                else
                {
                    // Rows with a null or empty SL are refused before ISUPDATE is set.
                    if (data.SL == null || data.SL == "")
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "您当前编辑的数据没有税率，所以不允许归集");
                        return;
                    }
                    // Set before the editor is built, so saving is allowed even if the editor is
                    // then not shown.
                    ISUPDATE = true;
                    this.ZZSPLGJWindow = new ZZSPLGJWindow(FPtype, data, SZLBDMS);
                    // The editor is shown only when ISSUCCES is true after construction.
                    if (this.ZZSPLGJWindow.ISSUCCES)
                    {
                        this.ZZSPLGJWindow.MyEvent += new EventHandler(Refresh_GJLB);
                        this.ZZSPLGJWindow.ShowDialog();

                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 刷新归集窗体内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Refresh_GJLB(object sender, EventArgs e)
        {
            try
            {
                // Runs when an editor raises MyEvent, rereading the stored rows, so newly stored
                // invoices drop out when fplxs is 0 or 2.
                this.DrawReport();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the user move the window by holding the left button on any area that does not
            // handle the press itself.
            this.DragMove();
        }

        private void CBOChooes_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
