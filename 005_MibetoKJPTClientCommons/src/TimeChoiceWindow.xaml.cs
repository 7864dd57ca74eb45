/*
 * A WPF dialog for picking a single date or a start-and-end date range, depending on the mode
 * number passed in. Each constructor loads the layout, sets the title and mode through
 * SetDatePicker, then may prefill the pickers and the stored dates from strings. The confirm
 * button checks the picker text and writes the chosen dates as "yyyy-MM-dd", or two such dates
 * joined by "|", into strRetTime before closing. The caller reads strRetTime after the window has
 * closed.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// TimeChoiceWindow.xaml 的交互逻辑
    /// </summary>
    public partial class TimeChoiceWindow : BaseWindow
    {

        /// <summary>
        /// Mode: 1 is a single date and 2 is a range; with any other value the confirm button
        /// closes the window without checks and without setting strRetTime.
        /// </summary>
        private int _num = 0;
        /// <summary>
        /// Start and end dates stay default(DateTime) until they are parsed from a constructor
        /// argument or set by a valid confirm.
        /// </summary>
        DateTime dtKSSJ;
        DateTime dtJSSJ;
        /// <summary>
        /// The result string read by the caller; it stays empty if confirm runs in an unknown mode.
        /// </summary>
        public string strRetTime = "";

        public TimeChoiceWindow()
        {
            InitializeComponent();            
        }        

        /// <summary>
        /// When strTime contains "|", the text on each side must parse as a date or DateTime.Parse
        /// throws; any parts after the second are ignored.
        /// </summary>
        public TimeChoiceWindow(string Title, int Num,string strTime)
        {
            InitializeComponent();
            // This must run after InitializeComponent, because it writes to controls that the
            // layout creates.
            SetDatePicker(Num, Title);
            if (strTime.IndexOf("|") != -1)
            {
                string[] strSZ = strTime.Split(new char[] { '|' });
                this.KSSJ.Text = strSZ[0];
                this.JSSJ.Text = strSZ[1];
                this.dtKSSJ = DateTime.Parse(strSZ[0]);
                this.dtJSSJ = DateTime.Parse(strSZ[1]);
            }
            else
            {
                // Without "|", only the start picker is filled, and an empty string leaves dtKSSJ
                // at its default.
                this.KSSJ.Text = strTime;
                if (!string.IsNullOrEmpty(strTime))
                {
                    this.dtKSSJ = DateTime.Parse(strTime);
                }
            }
        }

        /// <summary>
        /// Each date is given on its own; an empty or null one leaves its picker blank and its
        /// stored date at default.
        /// </summary>
        public TimeChoiceWindow(string Title, int Num, string strStartTime, string strEndTime)
        {
            InitializeComponent();
            SetDatePicker(Num, Title);
            this.KSSJ.Text = strStartTime;
            this.JSSJ.Text = strEndTime;
            if (!string.IsNullOrEmpty(strStartTime))
            {
                this.dtKSSJ = DateTime.Parse(strStartTime);
            }
            if (!string.IsNullOrEmpty(strEndTime))
            {
                this.dtJSSJ = DateTime.Parse(strEndTime);
            }
        }

        /// <summary>
        /// Opens with empty pickers and both stored dates at default.
        /// </summary>
        public TimeChoiceWindow(string Title, int Num)
        {
            InitializeComponent();
            SetDatePicker(Num, Title);
        }

        private void RegCompany_Click(object sender, RoutedEventArgs e)
        {
            try
            {                
                switch (_num)
                {
                    case 1:
                        if (string.IsNullOrEmpty(this.KSSJ.Text))
                        {
                            Common.ShowMesssgeBoxMibeto("请选择时间！");                     
                            return;
                        }
                        // Storing the parsed date back in the field keeps the × button's result in
                        // step with a confirmed choice.
                        this.dtKSSJ = Convert.ToDateTime(this.KSSJ.Text);
                        strRetTime = this.dtKSSJ.ToString("yyyy-MM-dd");
                        break;
                    case 2:
                        if (string.IsNullOrEmpty(this.KSSJ.Text))
                        {
                            Common.ShowMesssgeBoxMibeto("请选择开始时间！");
                            return;
                        }
                        if (string.IsNullOrEmpty(this.JSSJ.Text))
                        {
                            Common.ShowMesssgeBoxMibeto("请选择结束时间！");
                            return;
                        }
                        this.dtKSSJ = Convert.ToDateTime(this.KSSJ.Text);
                        this.dtJSSJ = Convert.ToDateTime(this.JSSJ.Text);
                        // Equal start and end dates are accepted as a one-day range.
                        if (this.dtKSSJ > this.dtJSSJ)
                        {
                            Common.ShowMesssgeBoxMibeto("开始时间应小于等于结束时间！");
                            return;
                        }
                        strRetTime = this.dtKSSJ.ToString("yyyy-MM-dd");
                        strRetTime = strRetTime + "|" + this.dtJSSJ.ToString("yyyy-MM-dd");
                        break;
                    default:
                        break;
                }
                // Only reached when the checks pass; each early return keeps the window open so
                // the user can correct the input.
                this.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The × button also builds the result, but from the stored dates rather than the
                // pickers, so picker changes since opening are not used. A date never parsed stays
                // default(DateTime) and comes out as 0001-01-01, except that a start date given
                // without an end date comes back alone.
                strRetTime = this.dtKSSJ.ToString("yyyy-MM-dd");
                if (this.dtKSSJ == default(DateTime) || this.dtJSSJ != default(DateTime))
                {
                    strRetTime = strRetTime + "|" + this.dtJSSJ.ToString("yyyy-MM-dd");
                }
                this.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Records the mode and, for mode 1, hides the end picker and lbZ; Hidden keeps their
        /// layout space.
        /// </summary>
        private void SetDatePicker(int Num,string Title)
        {
            this.txtWindowTitle.Text = Title;
            this._num = Num;
            switch(_num)
            {
                case 1:
                    this.JSSJ.Visibility = Visibility.Hidden;
                    this.lbZ.Visibility = Visibility.Hidden;
                    break;
                case 2:
                    break;
                default:
                    break;
            }
        }

    }
}
