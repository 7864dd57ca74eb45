/*
 * A WPF user control that loads company records from the service, turns them into display rows and
 * shows them in a data grid 14 rows per page. The query button clears and refills the shared
 * returndate list, then shows page 1. The up, next and go buttons cut other pages from that same
 * list through the static Binding method. They keep their position in the tbkCurrentsize and
 * tbkTotal text blocks, which they read back on the next click. Double-clicking a row gathers the
 * companies linked to the user found by that row's tax number and shows them in a modal window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.InsideUCs
{
    public partial class UCQyjbxxQuery : UserControl
    {
        /// <summary>
        /// Rows per page for every Binding call; for example 30 rows give 3 pages of 14, 14 and 2.
        /// </summary>
        private const int Num = 14;

        /// <summary>
        /// Shared state: the query handler clears and refills it, and the paging handlers only read
        /// from it.
        /// </summary>
        private List<US_QueryQYXXEntity> returndate = new List<US_QueryQYXXEntity>();

        public UCQyjbxxQuery()
        {
            InitializeComponent();
        }

        private void ButtonQuery_Click(object sender, RoutedEventArgs e)
        {
            US_QYXXEntity condition = new US_QYXXEntity();
            ShowQueryWindow queryWindow = new ShowQueryWindow();
            try
            {
                // Cleared before any service call, so an error or a failed search leaves no rows
                // from an earlier query.
                returndate.Clear();
                queryWindow.Show();
                List<US_QYXXEntity> list = new List<US_QYXXEntity>();
                // With a tax number the query is a filtered screen on QYSH; with an empty box all
                // records are fetched for the logged-in user entity.
                if (!string.IsNullOrEmpty(TextBoxTaxNumber.Text))
                {
                    condition.QYSH = TextBoxTaxNumber.Text;
                    list = ScreenUS_QYXX(condition);
                    // A null result ends the handler before the grid is rebound, so the grid and
                    // page labels keep their earlier values. An empty list falls through and shows
                    // zero pages.
                    if (list == null)
                    {
                        Common.ShowMesssgeBoxMibeto("企业税号：" + TextBoxTaxNumber.Text + Environment.NewLine + "企业信息不存在！");
                        queryWindow.Close();
                        return;
                    }
                }
                else
                {
                    list = QueryUS_QYXXAll();
                }

                if (list != null)
                {
                    queryWindow.Show();
                    foreach (US_QYXXEntity qyxx in list)
                    {
                        // A null entry still adds a blank row, so the grid has one row per element
                        // the service returned.
                        US_QueryQYXXEntity row = new US_QueryQYXXEntity();
                        if (qyxx != null)
                        {
                            row.QYSH = qyxx.QYSH;
                            row.QYMC = qyxx.QYMC;
                            row.YHZH = qyxx.YHZH;
                            row.LXDH = qyxx.LXDH;
                            row.LXR = qyxx.LXR;
                            row.LXDZ = qyxx.LXDZ;
                            row.YZBM = qyxx.YZBM;
                            // A null QYBZ leaves the display field unset; 1 shows 启用 and any other
                            // value shows 未启用.
                            if (qyxx.QYBZ.HasValue)
                            {
                                row.QYBZ = qyxx.QYBZ == 1 ? "启用" : "未启用";
                            }
                            row.BZ = qyxx.QYBZZD_1;
                            row.QYFRDB = qyxx.QYFRDB;
                            row.QYZCDZ = qyxx.QYZCDZ;
                            row.SWJGBM = qyxx.SWJGBM;
                            row.KHYHMC = qyxx.KHYHMC;
                            row.DJLXBM = qyxx.DJLXBM;
                            row.DJLXMC = qyxx.DJLXMC;
                            row.HYLXMC = qyxx.HYLXMC;
                            row.HYLXBM = qyxx.HYLXBM;
                            // The value is trimmed, and only an exact uppercase "Y" shows 是; any
                            // other text shows 否, and null leaves the field unset.
                            if (qyxx.ISFWSKQY != null)
                            {
                                row.ISFWSKQY = qyxx.ISFWSKQY.Trim() == "Y" ? "是" : "否";
                            }
                            row.SWJGMC = qyxx.SWJGMC;
                            row.HYMX_DM = qyxx.HYMX_DM;
                            row.HYMX_MC = qyxx.HYMX_MC;
                            row.SYKJZDDM = qyxx.SYKJZDDM;
                            row.SYKJZDMC = qyxx.SYKJZDMC;
                            // The date is shown in 24-hour yyyy-MM-dd HH:mm:ss form. A value that
                            // cannot be converted throws, and the catch below handles it.
                            row.QYKYSJ = Convert.ToDateTime(qyxx.QYKYSJ).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        returndate.Add(row);
                    }
                }
                else
                {
                    // Only reached when the all-records query returned null; the grid is still
                    // rebound below, to an empty list.
                    Common.ShowErrorMesssgeBoxMibeto("没有符合的数据！");
                }

                DeductionDataGrid.ItemsSource = null;
                // A query always shows page 1. With no rows, Binding reports total "0" and current
                // "1".
                FENYE page = Binding(Num, 1, returndate);
                DeductionDataGrid.ItemsSource = page.OBJECT;
                tbkTotal.Text = page.ZYS;
                tbkCurrentsize.Text = page.DQYS;
                queryWindow.Close();
            }
            catch (Exception ex)
            {
                // Closing the progress window here keeps it from staying open when a service call
                // or conversion throws.
                queryWindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void DeductionDataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // -1 means no row is selected, for example after a double-click on the header or
                // on an empty area.
                if (DeductionDataGrid.SelectedIndex == -1)
                {
                    return;
                }
                US_QYXXEntity condition = new US_QYXXEntity();
                List<QYMCANDRZMANDQZRQ> details = new List<QYMCANDRZMANDQZRQ>();
                condition.QYSH = (DeductionDataGrid.SelectedItem as US_QueryQYXXEntity).QYSH;
                // When the row has no tax number, the lookups are skipped and the window opens
                // with an empty details list.
                if (condition.QYSH != null)
                {
                    List<UserManagementEntity> users = QueryUserManagementByDLID(condition.QYSH);
                    if (users != null && users.Count != 0)
                    {
                        // Only the first user's Guid is used, as the ZJ_YHGL filter for the
                        // companies linked to that user.
                        List<US_QYXXEntity> userCompanies = ScreenUS_QYXXWithUser(new US_QYXXEntity { ZJ_YHGL = users[0].Guid });
                        List<US_QYJSGXGLEntity> relations = new List<US_QYJSGXGLEntity>();
                        if (userCompanies != null && userCompanies.Count != 0)
                        {
                            for (int index = 0; index < userCompanies.Count; index++)
                            {
                                US_QYJSGXGLEntity relationCondition = new US_QYJSGXGLEntity();
                                QYMCANDRZMANDQZRQ detail = new QYMCANDRZMANDQZRQ();
                                // The same condition object is reused, and QYSH is overwritten on
                                // each pass. Each linked company is then screened again to get its
                                // QYMC and ZJ.
                                condition.QYSH = userCompanies[index].QYSH;
                                List<US_QYXXEntity> companies = ScreenUS_QYXX(condition);
                                // A linked company that the screen query cannot find is skipped
                                // with no message, so it adds no entry to details.
                                if (companies != null && companies.Count != 0)
                                {
                                    detail.QYMC = companies[0].QYMC;
                                    // The company's ZJ becomes the F_QYZJ filter for the relation
                                    // query. Only the first relation's RZMM, YXKSSJ and YXZZSJ are
                                    // used, and the dates are formatted with the current culture's
                                    // ToString.
                                    relationCondition.F_QYZJ = companies[0].ZJ;
                                    relations = ScreenUS_QYJSGXGL(relationCondition);
                                    if (relations != null && relations.Count != 0)
                                    {
                                        detail.RZM = relations[0].RZMM;
                                        detail.YXSJQ = relations[0].YXKSSJ.ToString();
                                        detail.YXSJZ = relations[0].YXZZSJ.ToString();
                                    }
                                    else
                                    {
                                        // Any company without a relation aborts the whole handler,
                                        // so no window opens even if earlier companies were
                                        // already collected.
                                        Common.ShowErrorMesssgeBoxMibeto("“认证码”,“企业有效期起止”不存在！");
                                        return;
                                    }
                                    details.Add(detail);
                                }
                            }
                        }
                        else
                        {
                            Common.ShowErrorMesssgeBoxMibeto(users[0].DLMC + Environment.NewLine + "没有对应的企业角色关系！");
                            return;
                        }
                    }
                    else
                    {
                        Common.ShowErrorMesssgeBoxMibeto("企业税号：" + condition.QYSH + Environment.NewLine + "企业信息存在错误！");
                        return;
                    }
                }

                // The window is modal, so the grid cannot be used until it is closed.
                QymcAndRzmAndYxqzrqWindow window = new QymcAndRzmAndYxqzrqWindow(details);
                window.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The total page count is the row count divided by the page size, rounded up: 30 rows with
        /// number 14 give 30/14 + 1 = 3. Page 3 is Take(42), which keeps all 30 rows, then
        /// Skip(28), which leaves 2 rows. A number of zero throws DivideByZeroException. A sender
        /// that is not a List&lt;US_QueryQYXXEntity&gt; becomes null, and ToList then throws
        /// ArgumentNullException.
        /// </summary>
        public static FENYE Binding(int number, int currentSize, object sender)
        {
            FENYE page = new FENYE();
            List<US_QueryQYXXEntity> source = sender as List<US_QueryQYXXEntity>;
            List<US_QueryQYXXEntity> rows = source.ToList();
            int count = rows.Count;
            int pageCount = 0;
            if (count % number == 0)
            {
                pageCount = count / number;
            }
            else
            {
                pageCount = count / number + 1;
            }
            // currentSize is echoed without a range check, so callers must keep it between 1 and
            // the total. A page past the end yields an empty slice.
            page.DQYS = currentSize.ToString();
            page.ZYS = pageCount.ToString();
            rows = rows.Take(number * currentSize).Skip(number * (currentSize - 1)).ToList();
            page.OBJECT = rows;
            return page;
        }

        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            // An empty label does nothing; page 1 also stops here because there is no page 0.
            if (!string.IsNullOrEmpty(tbkCurrentsize.Text))
            {
                int current = int.Parse(tbkCurrentsize.Text);
                if (current > 1)
                {
                    FENYE page = Binding(Num, current - 1, returndate);
                    DeductionDataGrid.ItemsSource = page.OBJECT;
                    tbkTotal.Text = page.ZYS;
                    tbkCurrentsize.Text = page.DQYS;
                }
            }
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(tbkTotal.Text))
            {
                // Both labels are parsed with int.Parse. Text other than a whole number throws,
                // and no catch is set up in this handler.
                int total = int.Parse(tbkTotal.Text);
                int current = int.Parse(tbkCurrentsize.Text);
                // current < total means a result with zero pages never moves forward.
                if (current < total)
                {
                    FENYE page = Binding(Num, current + 1, returndate);
                    DeductionDataGrid.ItemsSource = page.OBJECT;
                    tbkTotal.Text = page.ZYS;
                    tbkCurrentsize.Text = page.DQYS;
                }
            }
        }

        private void btnGo_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxPageNum.Text))
            {
                int target;
                int total;
                // TryParse ignores non-numeric input. The range check from 1 to total ignores
                // out-of-range pages and does nothing when total is 0.
                if (int.TryParse(tbxPageNum.Text, out target) && int.TryParse(tbkTotal.Text, out total) && target >= 1 && target <= total)
                {
                    FENYE page = Binding(Num, target, returndate);
                    DeductionDataGrid.ItemsSource = page.OBJECT;
                    tbkTotal.Text = page.ZYS;
                    tbkCurrentsize.Text = page.DQYS;
                }
            }
        }

        /// <summary>
        /// Each service wrapper disposes its client through using. A null array becomes null and
        /// any other array becomes a list, so callers test for both null and Count. The catch
        /// rethrows the exception unchanged with its original stack.
        /// </summary>
        public List<US_QYXXEntity> QueryUS_QYXXAll()
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    US_QYXXEntity[] result = client.QueryUS_QYXXAll(App.loginResultEntity.userEntity);
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the logged-in user entity with the filter; here it is called with only QYSH set on
        /// the filter.
        /// </summary>
        public List<US_QYXXEntity> ScreenUS_QYXX(US_QYXXEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    US_QYXXEntity[] result = client.ScreenUS_QYXX(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike the other wrappers, it sends only the filter entity and no user entity.
        /// </summary>
        public List<US_QYJSGXGLEntity> ScreenUS_QYJSGXGL(US_QYJSGXGLEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    US_QYJSGXGLEntity[] result = client.ScreenUS_QYJSGXGL(entity);
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Called with only ZJ_YHGL set, to list the companies linked to one user Guid.
        /// </summary>
        public List<US_QYXXEntity> ScreenUS_QYXXWithUser(US_QYXXEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    US_QYXXEntity[] result = client.ScreenUS_QYXXWithUser(App.loginResultEntity.userEntity, entity);
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Called with a company tax number as DLID; the caller uses only the first user returned.
        /// </summary>
        public List<UserManagementEntity> QueryUserManagementByDLID(string DLID)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    UserManagementEntity[] result = client.QueryUserManagementByDLID(App.loginResultEntity.userEntity, DLID);
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    return null;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
