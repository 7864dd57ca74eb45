/*
 * Shows the logged-in user's registered companies in a grid and lets the user open a modal
 * registration dialog. Companies added through that dialog are appended via this window's public
 * method, so the grid grows without a reload.
 */
using System.Windows;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.GeneralWindow
{
    /// <summary>
    /// 已注册企业信息：列出本用户的企业，CompanyRegWindow（Owner 为本窗体）注册或修改后调 InsertCompany
    /// </summary>
    public partial class RegistedCompanyInformationWindow : Window
    {
        /// <summary>
        /// The single model behind the grid, filled by both the constructor and InsertCompany.
        /// </summary>
        private CompanyRegGridViewModel companyRegGridViewModel = new CompanyRegGridViewModel();

        public RegistedCompanyInformationWindow()
        {
            InitializeComponent();
            // Both checks cover a missing login result and a login result without a company list,
            // so the grid simply starts empty instead of throwing.
            if (Commons.App.loginResultEntity != null && Commons.App.loginResultEntity.enterpriseList != null)
            {
                foreach (US_QYXXEntity qyxx in Commons.App.loginResultEntity.enterpriseList)
                {
                    companyRegGridViewModel.InsertCompany(qyxx);
                }
            }
            // Set after the loop, so the view binds to a model that is already filled.
            this.DataContext = companyRegGridViewModel;
        }

        public void InsertCompany(US_QYXXEntity insertQyxxEntity)
        {
            companyRegGridViewModel.InsertCompany(insertQyxxEntity);
        }

        private void btnRegister_Click(object sender, RoutedEventArgs e)
        {
            CompanyRegWindow companyRegWindow = new CompanyRegWindow() { Owner = this };
            // ShowDialog blocks this window until the registration dialog closes.
            companyRegWindow.ShowDialog();
        }
    }
}
