/*
 * Dialog for choosing one entry by its masked sfxyh value, showing the matching masked jkzh and
 * jkzhmc; strRet holds the chosen sfxyh when the window closes, or null after cancel. Duplicate
 * sfxyh values appear once in the combo box, and both the box and the lookup use the first entry
 * with that value.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity.GeneralEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 选择协议号及缴款账户
    /// </summary>
    public partial class sfyxhWindow : Window
    {
        Dictionary<string, string> dicsfxyh = new Dictionary<string, string>();

        public string strRet;
        List<sfxyhEntity> _Listsfyxh = new List<sfxyhEntity>();
        public sfyxhWindow()
        {
            InitializeComponent();
        }
        public sfyxhWindow(List<sfxyhEntity> Listsfyxh)
        {
            InitializeComponent();
            foreach (sfxyhEntity entity in Listsfyxh)
            {
                if (!dicsfxyh.ContainsKey(entity.sfxyh))
                {
                    // Masking keeps the first and last thirds: a 12-character value keeps its
                    // first 4 characters, then ****, then characters from index 8, e.g.
                    // 123456789012 shows as 1234****9012.
                    dicsfxyh.Add(entity.sfxyh, entity.sfxyh.Substring(0, entity.sfxyh.Length / 3) + "****" + entity.sfxyh.Substring(entity.sfxyh.Length / 3 * 2));
                }
            }
            _Listsfyxh = Listsfyxh;
            cb.ItemsSource = dicsfxyh;
            cb.DisplayMemberPath = "Value";
            cb.SelectedValuePath = "Key";
            cb.SelectedIndex = 0;
            // The list must hold at least one entry, since the first one is shown at once.
            SetShowValue(Listsfyxh[0]);
        }

        private void SetShowValue(sfxyhEntity sfxyh)
        {
            strRet = sfxyh.sfxyh;
            // Same thirds masking for jkzh, with five asterisks in the middle.
            tbzh.Text = sfxyh.jkzh.Substring(0, sfxyh.jkzh.Length / 3) + "*****" + sfxyh.jkzh.Substring(sfxyh.jkzh.Length / 3 * 2);
            switch (sfxyh.jkzhmc.Length)
            {
                case 2:
                    tbzhmc.Text = sfxyh.jkzhmc.Substring(0, 1) + "*";
                    break;
                // A one-character name leaves tbzhmc with whatever text it had before.
                case 1:
                    break;
                default:
                    // Three or more characters keep the first and last thirds, e.g. ABC becomes
                    // A**C.
                    tbzhmc.Text = sfxyh.jkzhmc.Substring(0, sfxyh.jkzhmc.Length / 3) + "**" + sfxyh.jkzhmc.Substring(sfxyh.jkzhmc.Length / 3 * 2);
                    break;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCanle_Click(object sender, RoutedEventArgs e)
        {
            // Cancel clears strRet, while save keeps the value set by the last selection.
            strRet = null;
            this.Close();
        }

        private void cb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox combox = sender as ComboBox;
            if (combox != null)
            {
                sfxyhEntity entity = _Listsfyxh.Find(p => p.sfxyh == ((KeyValuePair<string, string>)this.cb.SelectedItem).Key);
                SetShowValue(entity);
            }
        }
    }
}
