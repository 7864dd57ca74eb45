/*
 * Edits an existing report template in place and sends it to the server. The constructor binds the
 * type combo box to the supplied code-to-name map and copies the template's fields into text
 * boxes. Choosing a type writes its code into tbPZZDM. Save_Click checks the version number,
 * writes every field back onto the same instance the caller passed in, then calls UpdateSB_BBMB.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.InsideUCs.TableControl
{
    /// <summary>
    /// ReportUpdateWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ReportUpdateWindow : BaseWindow
    {
        #region 构造
        Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity _SB_BBMB;

        public bool IsCloseWindow = false;
        public ReportUpdateWindow(Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity SB_BBMB, Dictionary<string, string> _resultList)
        {
            InitializeComponent();
            this.cbPZZLMC.ItemsSource = _resultList;
            this.cbPZZLMC.ItemsSource = _resultList;
            this.cbPZZLMC.DisplayMemberPath = "Value";
            this.cbPZZLMC.SelectedValuePath = "Key";
            _SB_BBMB = SB_BBMB;
            // Selecting the first item can run cbPZZLMC_SelectionChanged, which puts that item's
            // code into tbPZZDM. For that reason tbPZZDM is filled from the template after this
            // line, so the template's own code is shown.
            this.cbPZZLMC.SelectedIndex = 0;

            this.cbPZZLMC.Text = SB_BBMB.PZZLMC;
            this.tbPZZDM.Text = SB_BBMB.PZZLDM;
            this.tbtableName.Text = SB_BBMB.ITEMNANE;
            this.tbBBXH.Text = SB_BBMB.BBXH.ToString();
            this.tbBNXH.Text = SB_BBMB.ID.ToString();
            this.tbBBH.Text = SB_BBMB.BBH.ToString();
        }
        #endregion

        #region 事件


        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.IsCloseWindow = true;
            this.Close();
        }

        private void cbPZZLMC_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // SelectedValuePath is "Key", so the code box follows the chosen type's key.
                this.tbPZZDM.Text = this.cbPZZLMC.SelectedValue.ToString();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int xh=0;
                // Only tbBBXH is checked. The short.Parse calls below throw for values outside the
                // short range or, for tbBNXH, any non-numeric text, and the catch shows the
                // message.
                if (!int.TryParse(this.tbBBXH.Text,out xh))
                {
                    Common.ShowMesssgeBoxMibeto("版本序号不得为空，且必须为数字！");
                    return;
                }


                _SB_BBMB.BBH = this.tbBBH.Text;
                _SB_BBMB.BBXH = short.Parse(this.tbBBXH.Text);
                _SB_BBMB.ID = short.Parse(this.tbBNXH.Text);
                _SB_BBMB.PZZLDM = this.tbPZZDM.Text;
                // Stores the combo box's displayed text as the type name, alongside the code from
                // tbPZZDM.
                _SB_BBMB.PZZLMC = this.cbPZZLMC.Text;
                _SB_BBMB.ITEMNANE = this.tbtableName.Text;

                // The fields are already changed on the caller's instance before this call, so
                // they stay changed even if the update throws.
                ServerConfigManager.UpdateSB_BBMB(_SB_BBMB);
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion
    }
}
