/*
 * Queries enterprise records from the service and shows them in DeductionDataGrid, Num rows per
 * page. A query uses the tax-number box as a filter, or fetches everything when the box is empty.
 * Each record is copied into a display entity, with flags turned into text labels and the date
 * formatted, and collected in returndate. The static Binding method cuts one page out of that list
 * and returns the page number and page count as strings, which are written into tbkCurrentsize and
 * tbkTotal. The page buttons parse those two text blocks back and call Binding again on the same
 * returndate. Double-clicking a row follows a chain of service lookups (user, that user's
 * enterprises, each enterprise's relation record) and shows the collected rows in a dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.GeneralWindow;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCQyjbxxQuery.xaml 的交互逻辑
    /// </summary>
    public partial class UCQyjbxxQuery : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Rows per page; every Binding call in this class passes this value.
        /// </summary>
        private const int Num = 14;
        /// <summary>
        /// Full, unpaged result of the last query. Each query clears and refills it, and the paging
        /// buttons slice it again without calling the service.
        /// </summary>
        List<US_QueryQYXXEntity> returndate = new List<US_QueryQYXXEntity>();
        public UCQyjbxxQuery()
        {

            InitializeComponent();
        }

        #region private void ButtonQuery_Click(object sender, RoutedEventArgs e)
        private void ButtonQuery_Click(object sender, RoutedEventArgs e)
        {
            US_QYXXEntity entity = new US_QYXXEntity();
            // Progress window shown while the service is queried. It is closed on the not-found
            // early return and after the grid is bound.
            ShowQueryWindow loadWindow = new ShowQueryWindow(); ;
            try
            {
                // Cleared first so results don't pile up across queries. If the fetch below
                // throws, the list stays empty.
                returndate.Clear();
                loadWindow.Show();
                List<US_QYXXEntity> list = new List<US_QYXXEntity>();

                if (!string.IsNullOrEmpty(TextBoxTaxNumber.Text))
                {
                    try
                    {
                        entity.QYSH = TextBoxTaxNumber.Text;
                        list = ScreenUS_QYXX(entity);
                        // ScreenUS_QYXX returns null only when the service returns a null array.
                        // An empty list passes this check and ends as an empty grid.
                        if (list == null)
                        {
                            Common.ShowMesssgeBoxMibeto("企业税号：" + TextBoxTaxNumber.Text + System.Environment.NewLine + "企业信息不存在！");
                            loadWindow.Close();
                            return;

                        }

                    }
                    catch (Exception ef)
                    {

                        throw ef;
                    }


                }

                else
                {
                    // Empty tax-number box: every record the service returns for the logged-in
                    // user.
                    list = QueryUS_QYXXAll();
                }

                if (list != null)
                {

                    loadWindow.Show();
                    foreach (US_QYXXEntity item in list)
                    {

                        US_QueryQYXXEntity tementity = new US_QueryQYXXEntity();
                        // The Add below sits outside this check, so a null item still adds a blank
                        // row.
                        if (item != null)
                        {
                            tementity.QYSH = item.QYSH;
                            tementity.QYMC = item.QYMC;
                            tementity.YHZH = item.YHZH;
                            tementity.LXDH = item.LXDH;
                            tementity.LXR = item.LXR;
                            tementity.LXDZ = item.LXDZ;
                            tementity.YZBM = item.YZBM;

                            // 1 maps to the first label and any other non-null value to the
                            // second. A null QYBZ leaves the display field unset.
                            if (item.QYBZ != null)
                            {
                                if (item.QYBZ == 1)
                                {
                                    tementity.QYBZ = "启用";
                                }
                                else
                                {
                                    tementity.QYBZ = "未启用";
                                }
                            }

                            // The display BZ column is filled from QYBZZD_1, not from a field
                            // named BZ.
                            tementity.BZ = item.QYBZZD_1;
                            tementity.QYFRDB = item.QYFRDB;
                            tementity.QYZCDZ = item.QYZCDZ;
                            tementity.SWJGBM = item.SWJGBM;
                            tementity.KHYHMC = item.KHYHMC;
                            tementity.DJLXBM = item.DJLXBM;
                            tementity.DJLXMC = item.DJLXMC;
                            tementity.HYLXMC = item.HYLXMC;
                            tementity.HYLXBM = item.HYLXBM;
                            if (item.ISFWSKQY != null)
                            {
                                // Trimmed, case-sensitive compare: only "Y" gives the first label,
                                // any other non-null text gives the second, and null leaves it
                                // unset.
                                if (item.ISFWSKQY.Trim() == "Y")
                                {
                                    tementity.ISFWSKQY = "是";
                                }
                                else
                                {
                                    tementity.ISFWSKQY = "否";
                                }
                            }
                            
                            tementity.SWJGMC = item.SWJGMC;

                            tementity.HYMX_DM = item.HYMX_DM;
                            tementity.HYMX_MC = item.HYMX_MC;
                            tementity.SYKJZDDM = item.SYKJZDDM;
                            tementity.SYKJZDMC = item.SYKJZDMC;
                            // Convert.ToDateTime turns a null value into DateTime.MinValue, so a
                            // missing date shows as 0001-01-01 00:00:00. HH gives 24-hour time.
                            tementity.QYKYSJ = Convert.ToDateTime(item.QYKYSJ).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        returndate.Add(tementity);
                    }
                }
                else
                {
                    // Reached only when the fetch returned null. Execution still falls through and
                    // binds the now-empty returndate, so the grid clears and shows 0 pages.
                    Common.ShowErrorMesssgeBoxMibeto("没有符合的数据！");
                }

                // Clearing ItemsSource before reassigning forces the grid to drop the previous
                // page.
                DeductionDataGrid.ItemsSource = null;
                // A new query always starts on page 1.
                FENYE fen = UCQyjbxxQuery.Binding(Num, 1, returndate);
                DeductionDataGrid.ItemsSource = fen.OBJECT;
                tbkTotal.Text = fen.ZYS;
                tbkCurrentsize.Text = fen.DQYS;
                loadWindow.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }
        #endregion

        #region private void DeductionDataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        private void DeductionDataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // -1 means no row is selected, so a double-click on empty space does nothing.
                if (DeductionDataGrid.SelectedIndex == -1)
                {
                    return;
                }

                US_QYXXEntity entity = new US_QYXXEntity();
                List<QYMCANDRZMANDQZRQ> list = new List<QYMCANDRZMANDQZRQ>();
                // The selected row is the display entity built in ButtonQuery_Click, so only its
                // QYSH carries over into the lookup.
                entity.QYSH = (DeductionDataGrid.SelectedItem as US_QueryQYXXEntity).QYSH;
                if (entity.QYSH != null)
                {
                    // The tax number is passed as the user's DLID. Only the first matching user is
                    // used, and its Guid keys the enterprise lookup below.
                    List<UserManagementEntity> listUser = QueryUserManagementByDLID(entity.QYSH);
                    if (listUser != null && listUser.Count != 0)
                    {
                        List<US_QYXXEntity> listUSQYXX = ScreenUS_QYXXWithUser(new US_QYXXEntity() { ZJ_YHGL = listUser[0].Guid });
                        List<US_QYJSGXGLEntity> listUSQYJSGXGL = new List<US_QYJSGXGLEntity>();

                        if (listUSQYXX != null && listUSQYXX.Count != 0)
                        {
                            for (int i = 0; i < listUSQYXX.Count; i++)
                            {
                                US_QYJSGXGLEntity tempentity = new US_QYJSGXGLEntity();
                                QYMCANDRZMANDQZRQ temp = new QYMCANDRZMANDQZRQ();
                                // The same entity object is reused, and each pass overwrites QYSH
                                // with the next enterprise's tax number before filtering.
                                entity.QYSH = listUSQYXX[i].QYSH;
                                List<US_QYXXEntity> tempList = ScreenUS_QYXX(entity);

                                if (tempList != null && tempList.Count != 0)
                                {
                                    // Only the first entry of a non-empty result is read. Its ZJ
                                    // keys the role-relation lookup.
                                    temp.QYMC = tempList[0].QYMC;
                                    tempentity.F_QYZJ = tempList[0].ZJ;
                                    // Only the first relation record is used for the RZM and
                                    // validity start/end values.
                                    listUSQYJSGXGL = ScreenUS_QYJSGXGL(tempentity);
                                    if (listUSQYJSGXGL != null && listUSQYJSGXGL.Count != 0)
                                    {
                                        temp.RZM = listUSQYJSGXGL[0].RZMM;
                                        temp.YXSJQ = listUSQYJSGXGL[0].YXKSSJ.ToString();
                                        temp.YXSJZ = listUSQYJSGXGL[0].YXZZSJ.ToString();
                                    }
                                    else
                                    {
                                        // One enterprise without a relation record aborts the
                                        // whole dialog, and rows already collected are discarded.
                                        Common.ShowErrorMesssgeBoxMibeto("“认证码”,“企业有效期起止”不存在！");
                                        return;
                                    }

                                    // An enterprise whose lookup returns null or nothing is skipped
                                    // without a message.
                                    list.Add(temp);
                                }
                            }
                        }
                        else
                        {
                            Common.ShowErrorMesssgeBoxMibeto(listUser[0].DLMC + System.Environment.NewLine + "没有对应的企业角色关系！");
                            return;
                        }
                    }
                    else
                    {
                        Common.ShowErrorMesssgeBoxMibeto("企业税号：" + entity.QYSH + System.Environment.NewLine + "企业信息存在错误！");
                        return;
                    }
                }
                // When the selected row has a null QYSH, all lookups are skipped and the dialog
                // opens with an empty list.
                QymcAndRzmAndYxqzrqWindow window = new QymcAndRzmAndYxqzrqWindow(list);
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                // Exceptions propagate to the caller of the event handler; no message box is shown
                // here.
                throw ex;
            }
        }
        #endregion
        #region 共用方法

        #region public List<US_QYXXEntity> QueryUS_QYXXAll()
        /// <summary>
        /// Fetches every enterprise record visible to the logged-in user. A null service result is
        /// passed on as null, not as an empty list.
        /// </summary>
        public List<US_QYXXEntity> QueryUS_QYXXAll()
        {
            try
            {
                // A new service client is created for each call and disposed by the using block
                // when the call returns.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The logged-in user entity stored on App is sent with the request, so
                    // App.loginResultEntity must be set before any query.
                    US_QYXXEntity[] result = client.QueryUS_QYXXAll(App.loginResultEntity.userEntity);
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region public List<US_QYXXEntity> ScreenUS_QYXX(US_QYXXEntity entity)
        /// <summary>
        /// Filters enterprise records by the fields set on entity. ButtonQuery_Click and the
        /// double-click handler set only QYSH.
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
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region public List<US_QYJSGXGLEntity> ScreenUS_QYJSGXGL(US_QYJSGXGLEntity entity)
        /// <summary>
        /// Looks up relation records by the fields set on entity; the double-click handler sets
        /// only F_QYZJ.
        /// </summary>
        public List<US_QYJSGXGLEntity> ScreenUS_QYJSGXGL(US_QYJSGXGLEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // Unlike the other helpers, this call sends no user entity.
                    US_QYJSGXGLEntity[] result = client.ScreenUS_QYJSGXGL(entity);
                    if (result != null)
                    {
                        return result.ToList();
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region public List<US_QYXXEntity> ScreenUS_QYXXWithUser(US_QYXXEntity entity)
        /// <summary>
        /// Finds enterprises linked to a user through ZJ_YHGL, which the double-click handler sets
        /// to the user's Guid.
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
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region public List<UserManagementEntity> QueryUserManagementByDLID(string DLID)
        /// <summary>
        /// Looks up user records whose DLID matches the given string. The double-click handler
        /// passes an enterprise tax number here.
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
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Precondition: sender must be a List&lt;US_QueryQYXXEntity&gt;, because the as-cast
        /// result is used without a check. currentSize is 1-based. The page count is a ceiling
        /// division. Example: 30 rows with number 14 gives 30 % 14 = 2, so 30 / 14 + 1 = 3 pages.
        /// Zero rows give 0 pages while DQYS still reports the requested page.
        /// </summary>
        public static FENYE Binding(int number, int currentSize, object sender)
        {
            FENYE fen = new FENYE();
            List<US_QueryQYXXEntity> returnList = new List<US_QueryQYXXEntity>();
            returnList = sender as List<US_QueryQYXXEntity>;
            // ToList copies the list, so slicing it below leaves the caller's returndate intact.
            List<US_QueryQYXXEntity> returndate = returnList.ToList();
            int count = returndate.Count;
            int total = 0;
            if (count % number == 0)
            {
                total = count / number;
            }
            else
            {
                total = count / number + 1;
            }
            fen.DQYS = currentSize.ToString();

            fen.ZYS = total.ToString();
            // Take the first number*currentSize rows, then skip the earlier pages. Page 3 of 30
            // rows: Take(42) keeps 30 and Skip(28) leaves 2. A page past the end yields an empty
            // list.
            returndate = returndate.Take(number * (currentSize)).Skip(number * (currentSize - 1)).ToList();
            fen.OBJECT = returndate;
            return fen;
        }
        #endregion

        #region button点击事件
        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(tbkCurrentsize.Text))
            {
                // tbkCurrentsize only ever holds what Binding wrote. The > 1 check stops paging
                // below page 1.
                int tkcs = int.Parse(tbkCurrentsize.Text);
                if (tkcs > 1)
                {
                    FENYE fen = UCQyjbxxQuery.Binding(Num, tkcs - 1, returndate);
                    DeductionDataGrid.ItemsSource = fen.OBJECT;
                    tbkTotal.Text = fen.ZYS;
                    tbkCurrentsize.Text = fen.DQYS;
                }
            }
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // Only tbkTotal is checked for emptiness. tbkCurrentsize is assumed to hold a number,
            // which holds once a query has bound a page.
            if (!string.IsNullOrEmpty(tbkTotal.Text))
            {
                int zys = int.Parse(tbkTotal.Text);
                int dqys = int.Parse(tbkCurrentsize.Text);
                // Stops at the last page. With 0 pages no move happens.
                if (dqys < zys)
                {
                    FENYE fen = UCQyjbxxQuery.Binding(Num, dqys + 1, returndate);
                    DeductionDataGrid.ItemsSource = fen.OBJECT;
                    tbkTotal.Text = fen.ZYS;
                    tbkCurrentsize.Text = fen.DQYS;
                }
            }
        }

        private void btnGo_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxPageNum.Text))
            {
                int dqys;
                int zys;
                // TryParse, so non-numeric page input is ignored instead of throwing.
                if (!int.TryParse(tbxPageNum.Text, out dqys) || !int.TryParse(tbkTotal.Text, out zys))
                {
                    return;
                }
                // Page must be within 1..total. When the total is 0, no page is accepted.
                if (dqys >= 1 && dqys <= zys)
                {
                    FENYE fen = UCQyjbxxQuery.Binding(Num, dqys, returndate);
                    DeductionDataGrid.ItemsSource = fen.OBJECT;
                    tbkTotal.Text = fen.ZYS;
                    tbkCurrentsize.Text = fen.DQYS;
                }
            }
        }
        #endregion
    }
}
