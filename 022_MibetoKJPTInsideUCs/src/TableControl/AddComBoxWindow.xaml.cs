/*
 * Lets the user create or edit one US_CSGLEntity record through a dialog, then saves it with
 * ServerConfigManager. Three constructors fill the combo boxes in different ways; the third loads
 * an existing record and sets isUpdate so that Save_Click updates instead of inserting. Choosing
 * an item in cbSSGN runs cbSSGN_SelectionChanged, which rebuilds cbSSBB from the SB_BBMB rows
 * whose PZZLDM is mapped from the chosen key through dicPzzldmAndGnzj. restBDL fills the BDL list
 * and must run before any BDL selection is set.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Xml.Serialization;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Markup;

namespace Mibeto.KJPT.InsideUCs.TableControl
{
    /// <summary>
    /// AddComBoxWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AddComBoxWindow : BaseWindow
    {
        /// <summary>
        /// Chooses between UpdateUS_CSGL and InsertUS_CSGL in Save_Click; only the entity-taking
        /// constructor sets it to true.
        /// </summary>
        bool isUpdate = false;

        /// <summary>
        /// 修改的key
        /// </summary>
        string CsglKey;

        /// <summary>
        /// 属性对应表
        /// </summary>
        private Dictionary<string, string> dicPzzldmAndGnzj = new Dictionary<string, string>();

        /// <summary>
        /// Add mode with only cbSSGN filled; cbSSBB gets items only when cbSSGN_SelectionChanged
        /// runs, and Save_Click refuses to save while cbSSBB has no selection.
        /// </summary>
        public AddComBoxWindow(Dictionary<string, string> dic, Dictionary<string, string> _dicPzzldmAndGnzj)
        {
            try
            {
                InitializeComponent();
                this.KeyDown += new KeyEventHandler(ModifyPrice_KeyDown);
                dicPzzldmAndGnzj = _dicPzzldmAndGnzj;
                // Items are KeyValuePair entries, so the box shows Value while SelectedValue
                // returns Key.
                cbSSGN.ItemsSource = dic;
                cbSSGN.DisplayMemberPath = "Value";
                cbSSGN.SelectedValuePath = "Key";
                restBDL();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public AddComBoxWindow(Dictionary<string, string> dicSSGN, Dictionary<string, string> dicSSBB, Dictionary<string, string> _dicPzzldmAndGnzj,
            string ssgnValue, string ssbbValue)
        {
            try
            {
                InitializeComponent();
                this.KeyDown += new KeyEventHandler(ModifyPrice_KeyDown);
                dicPzzldmAndGnzj = _dicPzzldmAndGnzj;
                cbSSGN.ItemsSource = dicSSGN;
                cbSSGN.DisplayMemberPath = "Value";
                cbSSGN.SelectedValuePath = "Key";
                cbSSBB.ItemsSource = dicSSBB;
                cbSSBB.DisplayMemberPath = "Value";
                cbSSBB.SelectedValuePath = "Key";
                restBDL();
                // Selections are applied after ItemsSource so the keys can be matched, and cbSSBB
                // is set after cbSSGN so its selection is the last one applied.
                cbSSGN.SelectedValue = ssgnValue;
                cbSSBB.SelectedValue = ssbbValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public AddComBoxWindow(US_CSGLEntity csglEntity, Dictionary<string, string> dicSSGN, Dictionary<string, string> dicSSBB,
            Dictionary<string, string> _dicPzzldmAndGnzj)
        {
            try
            {
                InitializeComponent();
                this.KeyDown += new KeyEventHandler(ModifyPrice_KeyDown);

                // Set before anything else so a later save updates the row with key CsglKey.
                isUpdate = true;
                // Must come before BDL.SelectedValue is assigned below, or there would be no item
                // to match.
                restBDL();

                dicPzzldmAndGnzj = _dicPzzldmAndGnzj;
                CsglKey = csglEntity.ZJ;

                cbSSGN.ItemsSource = dicSSGN;
                cbSSGN.DisplayMemberPath = "Value";
                cbSSGN.SelectedValuePath = "Key";

                cbSSBB.ItemsSource = dicSSBB;
                cbSSBB.DisplayMemberPath = "Value";
                cbSSBB.SelectedValuePath = "Key";

                SCMC.Text = csglEntity.SCMC;
                SCBM.Text = csglEntity.SCBM;
                // Only the value 1 keeps the QYBZ radio's default state; any other value checks
                // QYBZ_NO, matching Save_Click, which writes 1 when QYBZ is checked and 0
                // otherwise.
                if (csglEntity.QYBZ != 1)
                {
                    QYBZ.IsChecked = false;
                    QYBZ_NO.IsChecked = true;
                }
                BDL.SelectedValue = csglEntity.BY1;

                cbSSGN.SelectedValue = csglEntity.SCBYSJ;
                // This tests SCSJ against the display values; when it is absent, the handler is
                // called directly with SCSJ as the sender, so cbSSBB is reloaded for the chosen
                // cbSSGN and SCSJ is then selected as a key.
                if ((cbSSBB.ItemsSource as Dictionary<string, string>).ContainsValue(csglEntity.SCSJ))
                {
                    cbSSBB.SelectedValue = csglEntity.SCSJ;
                }
                else
                {
                    cbSSGN_SelectionChanged(csglEntity.SCSJ, null);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // All three combos need a selection and SCMC needs text; SCBM may be empty.
                if (cbSSGN.SelectedIndex != -1 && cbSSBB.SelectedIndex != -1 && BDL.SelectedIndex != -1 && !string.IsNullOrEmpty(SCMC.Text))
                {
                    US_CSGLEntity us_csglEntity = new US_CSGLEntity();

                    us_csglEntity.ZJ_CSLJGL = "579E414981B44D0ABD097785C1231918";
                    us_csglEntity.SCMC = SCMC.Text;
                    us_csglEntity.SCBM = SCBM.Text;
                    us_csglEntity.SCSJ = cbSSBB.SelectedValue.ToString();
                    us_csglEntity.SCBYSJ = cbSSGN.SelectedValue.ToString();
                    // IsChecked is a nullable bool, so .Value throws if it is null, and the catch
                    // below shows that message.
                    us_csglEntity.QYBZ = (short)(QYBZ.IsChecked.Value ? 1 : 0);
                    us_csglEntity.BY1 = BDL.SelectedValue.ToString();
                    if (!isUpdate)
                    {
                        // New key is a GUID written as 32 hex digits without hyphens.
                        us_csglEntity.ZJ = Guid.NewGuid().ToString("N");
                        int result = ServerConfigManager.InsertUS_CSGL(us_csglEntity);
                        if (result > 0)
                        {
                            Common.ShowMesssgeBoxMibeto("添加成功");
                        }
                    }
                    else
                    {
                        us_csglEntity.ZJ = CsglKey;
                        int result = ServerConfigManager.UpdateUS_CSGL(us_csglEntity);
                        if (result > 0)
                        {
                            Common.ShowMesssgeBoxMibeto("更新成功！");
                        }
                    }
                    // Closes after either branch, even when the result is not positive and no
                    // message was shown.
                    this.Close();
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto("请补充数据！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void cbSSGN_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (cbSSGN.SelectedValue != null)
                {

                    // A cbSSGN key missing from dicPzzldmAndGnzj throws KeyNotFoundException,
                    // which the catch shows as an error.
                    List<SB_BBMBEntity> sB_BBMBEntities = ServerConfigManager.ScreenSB_BBMB(new SB_BBMBEntity
                    {
                        PZZLDM = dicPzzldmAndGnzj[cbSSGN.SelectedValue.ToString()]
                    });
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    foreach (var item in sB_BBMBEntities)
                    {
                        // Rows that repeat a MODENAME are skipped, so the first one wins.
                        if (!dic.ContainsKey(item.MODENAME))
                        {
                            // Display text is PZZLMC followed by ITEMNANE in parentheses.
                            dic.Add(item.MODENAME, item.PZZLMC + "(" + item.ITEMNANE + ")");
                        }
                    }

                    cbSSBB.ItemsSource = dic;
                    cbSSBB.DisplayMemberPath = "Value";
                    cbSSBB.SelectedValuePath = "Key";
                    cbSSBB.SelectedIndex = 0;
                    // A string sender comes only from the edit constructor; that key replaces the
                    // default first-item selection.
                    if (sender is string)
                    {
                        cbSSBB.SelectedValue = sender as string;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void restBDL()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Runs i from 1 to 38, giving 38 entries from L1List to L38List, each with the
                // same key and value.
                for (int i = 1; i < 39; i++)
                {
                    dic.Add("L" + i + "List", "L" + i + "List");
                }
                BDL.ItemsSource = dic;
                BDL.DisplayMemberPath = "Value";
                BDL.SelectedValuePath = "Key";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ModifyPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }
    }
}
