/*
 * Queries user login records for a date range and shows them in a grid, newest login first, with a
 * progress window open while the server call runs.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.InsideUCs.YHXXManager
{
    /// <summary>
    /// UCYHDLJLGL.xaml 的交互逻辑
    /// </summary>
    public partial class UCYHDLJLGL : UserControl
    {
        /// <summary>
        /// Holds the rows bound to the grid; each query replaces it with a new sorted list.
        /// </summary>
        private List<US_YHDLJLGLEntity> ListYHDLJLGL = new List<US_YHDLJLGLEntity>();
        public UCYHDLJLGL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            ShowQueryWindow sw = new ShowQueryWindow();
            try
            {
                ListYHDLJLGL.Clear();
                sw.Show();

                // An empty date box becomes a fixed distant bound, so leaving both empty asks for
                // every record between those two fixed dates.
                string btime = string.IsNullOrEmpty(this.btime.Text) ? "1999/12/31" : this.btime.Text;
                string etime = string.IsNullOrEmpty(this.etime.Text) ? "2099/12/31" : this.etime.Text;


                List<US_YHDLJLGLEntity> list = ServerConfigManager.GetYhdljlglListByTime(btime, etime);
                // A null result from the server makes OrderByDescending throw, which the catch
                // reports after closing the progress window.
                ListYHDLJLGL = list.OrderByDescending(q => q.DLSJ).ToList();
                Grid.ItemsSource = null;
                Grid.ItemsSource = ListYHDLJLGL;

                sw.Close();
            }
            catch (Exception ex)
            {
                sw.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
