/*
 * Shows a code-and-name list in a checkbox grid, lets the user tick a row, and leaves the picked
 * row in ReturnValue for the caller to read after the window closes. Each constructor with
 * arguments copies them into fields and then calls one initializer. The initializer sets the title
 * and column headers, turns the dictionary into SDSNBGLBEntity rows in listChoice, pre-checks the
 * row matching ChoiceValue and presets ReturnValue. After that, cbCheck_Click rewrites ReturnValue
 * on each tick, and tb_CXNR_TextChanged switches the grid between listChoice and a filtered subset
 * of the same row objects. The close handlers here never reset ReturnValue.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 收入方式选择窗体 UCIncomeTaxA
    /// </summary>
    public partial class JionTheCodeAndNameWindow : BaseWindow
    {
        /// <summary>
        /// Source rows from the caller. In some modes a key is "code|more", and only the part
        /// before the first '|' is used as the code.
        /// </summary>
        private Dictionary<string, string> dictionary;
        /// <summary>
        /// Backing list for the grid. Filtering never removes rows from it, so the unchecking loop
        /// in cbCheck_Click also reaches rows that are currently hidden.
        /// </summary>
        List<SDSNBGLBEntity> listChoice = new List<SDSNBGLBEntity>();
        /// <summary>
        /// 选择值 (用于判断特殊场景)
        /// </summary>
        public string ChoiceValue;
        /// <summary>
        /// 选择数据
        /// </summary>
        public string ReturnValue;
        /// <summary>
        /// Title text and the two column headers; every initializer applies these.
        /// </summary>
        private string GridName;
        private string KeyName;
        private string ValueName;
        /// <summary>
        /// Preselected code and name parsed from ChoiceValue. They stay null unless an initializer
        /// finds the separator it looks for.
        /// </summary>
        private string strKey;
        private string strValue;
        /// <summary>
        /// Mode code, set only by the six-argument constructor. It chooses the initializer, and for
        /// "BDA0610688" it also chooses the three-part ReturnValue format in cbCheck_Click.
        /// </summary>
        private string strZXMK;
        /// <summary>
        /// 构造函数
        /// </summary>
        public JionTheCodeAndNameWindow()
        {
            // Only builds the XAML. No initializer runs, so the grid has no rows and ReturnValue
            // stays null.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 选择窗口 收入方式
        /// </summary>
        /// <param name="dictionary"></param>
        public JionTheCodeAndNameWindow(Dictionary<string, string> dictionary, string ChoiceValue, string GridName, string KeyName, string ValueName)
        {
            try
            {
                // InitializeComponent must come first, because the initializer writes to
                // txtWindowName, the column headers and dgChoiceValue, which exist only after it
                // runs.
                InitializeComponent();
                this.dictionary = dictionary;
                this.ChoiceValue = ChoiceValue;
                this.GridName = GridName;
                this.KeyName = KeyName;
                this.ValueName = ValueName;
                UCIncomeTaxAInitiation();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 选择窗口 收入方式、优惠事项、条目代码、征收品目代码
        /// </summary>
        /// <param name="dictionary"></param>
        /// "BDA0610611";//增值税减免性质代码
        public JionTheCodeAndNameWindow(Dictionary<string, string> dictionary, string ChoiceValue, string GridName, string KeyName, string ValueName, string strZXMK)
        {
            try
            {
                InitializeComponent();
                this.dictionary = dictionary;
                this.ChoiceValue = ChoiceValue;
                this.GridName = GridName;
                this.KeyName = KeyName;
                this.ValueName = ValueName;
                this.strZXMK = strZXMK;
                // Fixed widths are set before any rows load: 700 for the window, 100 for the code
                // column and 530 for the name column.
                this.Width = 700;
                txtKeyName.Width = 100;
                txtValueName.Width = 530;
                // Dispatches on the mode code. Any code not listed here loads no rows, so the grid
                // stays empty and ReturnValue stays null.
                if (this.strZXMK == "BDA0610606" || this.strZXMK == "BDA0610611")
                {
                    VAT_JMXZ_Initiation();
                }
                else if (this.strZXMK == "BDA0610688")
                {
                    AnnualIncomeTaxInitiation();
                }
                else if (this.strZXMK == "BDA0610756")
                {
                    IncomeTaxAInitiation();
                }
                else if (this.strZXMK == "BDA0666666")
                {
                    IncomeYSXMInitiation();
                }
                else if (this.strZXMK == "BDA0610794")
                {
                    VAT_JMXZYH_Initiation();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Parses ChoiceValue as "code&amp;name". A row is checked only when its key's code part
        /// equals the code and its whole dictionary value equals the name. The grid, however, shows
        /// only the value's part before '|'. For ChoiceValue "A01&amp;Sales", the preset
        /// ReturnValue is "A01|Sales".
        /// </summary>
        private void IncomeYSXMInitiation()
        {
            txtWindowName.Text = GridName;
            txtKeyName.Header = KeyName;
            txtValueName.Header = ValueName;
            // Parsing runs only when '&' is present, so Split('&')[1] always has an element to
            // read.
            if (!String.IsNullOrEmpty(ChoiceValue) && ChoiceValue != "" && ChoiceValue.IndexOf("&") != -1)
            {
                strKey = ChoiceValue.Split('&')[0];
                strValue = ChoiceValue.Split('&')[1];
            }
            foreach (KeyValuePair<string, string> kv in dictionary)
            {
                SDSNBGLBEntity entity = new SDSNBGLBEntity();
                string key = kv.Key.Split('|')[0];
                string value = kv.Value.Split('|')[0];
                if (key == strKey && strValue == kv.Value)
                {
                    entity.IsChecked = true;
                }
                else
                {
                    entity.IsChecked = false;
                }
                entity.KEY = key;
                entity.CXNR = value;
                listChoice.Add(entity);
            }
            dgChoiceValue.ItemsSource = null;
            dgChoiceValue.ItemsSource = listChoice;
            ReturnValue = strKey + "|" + strValue;
        }
        /// <summary>
        /// Each key must hold "code|type". Split('|')[1] throws IndexOutOfRangeException for a key
        /// without '|', and the constructor passes that exception on to its caller. A key equal to
        /// ChoiceValue is checked and presets ReturnValue as key plus value: key "01|A" with value
        /// "Rent" gives "01|A|Rent", the same three-part shape cbCheck_Click builds in this mode.
        /// </summary>
        private void AnnualIncomeTaxInitiation()
        {
            txtWindowName.Text = GridName;
            txtKeyName.Header = KeyName;
            txtValueName.Header = ValueName;
            foreach (KeyValuePair<string, string> kv in dictionary)
            {
                SDSNBGLBEntity entity = new SDSNBGLBEntity();
                if (kv.Key == ChoiceValue)
                {
                    entity.IsChecked = true;
                    ReturnValue = kv.Key + "|" + kv.Value;
                }
                else
                { entity.IsChecked = false; }
                entity.KEY = kv.Key.Split('|')[0];
                entity.GLLX = kv.Key.Split('|')[1];
                entity.CXNR = kv.Value;
                listChoice.Add(entity);
            }
            dgChoiceValue.ItemsSource = null;
            dgChoiceValue.ItemsSource = listChoice;
        }
        /// <summary>
        /// Compares ChoiceValue with whole keys. The preset ReturnValue is the bare key, while a
        /// later tick gives "key|name". When no key matches, ReturnValue stays null.
        /// </summary>
        private void IncomeTaxAInitiation()
        {
            txtWindowName.Text = GridName;
            txtKeyName.Header = KeyName;
            txtValueName.Header = ValueName;
            foreach (KeyValuePair<string, string> kv in dictionary)
            {
                SDSNBGLBEntity entity = new SDSNBGLBEntity();
                if (kv.Key == ChoiceValue)
                {
                    entity.IsChecked = true;
                    ReturnValue = kv.Key;
                }
                else
                { entity.IsChecked = false; }
                entity.KEY = kv.Key;
                entity.CXNR = kv.Value;
                listChoice.Add(entity);
            }
            dgChoiceValue.ItemsSource = null;
            dgChoiceValue.ItemsSource = listChoice;
        }
        /// <summary>
        /// 减免性质窗口初始化
        /// </summary>
        private void VAT_JMXZ_Initiation()
        {
            try
            {
                txtWindowName.Text = GridName;
                txtKeyName.Header = KeyName;
                txtValueName.Header = ValueName;
                if (!String.IsNullOrEmpty(ChoiceValue) && ChoiceValue != "" && ChoiceValue.IndexOf("&") != -1)
                {
                    strKey = ChoiceValue.Split('&')[0];
                    strValue = ChoiceValue.Split('&')[1];
                }
                foreach (KeyValuePair<string, string> kv in dictionary)
                {
                    SDSNBGLBEntity entity = new SDSNBGLBEntity();
                    string key = kv.Key.Split('|')[0];
                    // Only the code before '|' is compared, so every key sharing that code gets
                    // checked.
                    if (key == strKey)
                    {
                        entity.IsChecked = true;
                    }
                    else
                    {
                        entity.IsChecked = false;
                    }
                    entity.KEY = key;
                    entity.CXNR = kv.Value;
                    listChoice.Add(entity);
                }
                dgChoiceValue.ItemsSource = null;
                dgChoiceValue.ItemsSource = listChoice;
                // ReturnValue becomes "" only when both parsed parts are empty. ChoiceValue "&"
                // splits into two empty strings and gives "", while "0101&Exempt" gives
                // "0101|Exempt".
                if (strKey == "" && strValue == "")
                {
                    ReturnValue = "";
                }
                else
                {
                    ReturnValue = strKey + "|" + strValue;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 优惠性质窗口初始化
        /// </summary>
        private void VAT_JMXZYH_Initiation()
        {
            try
            {
                txtWindowName.Text = GridName;
                txtKeyName.Header = KeyName;
                txtValueName.Header = ValueName;
                if (!String.IsNullOrEmpty(ChoiceValue) && ChoiceValue != "" && ChoiceValue.IndexOf("&") != -1)
                {
                    strKey = ChoiceValue.Split('&')[0];
                    strValue = ChoiceValue.Split('&')[1];
                }
                // Rows and ReturnValue are built with the same matching and formatting as
                // VAT_JMXZ_Initiation.
                foreach (KeyValuePair<string, string> kv in dictionary)
                {
                    SDSNBGLBEntity entity = new SDSNBGLBEntity();
                    string key = kv.Key.Split('|')[0];
                    if (key == strKey)
                    {
                        entity.IsChecked = true;
                    }
                    else
                    {
                        entity.IsChecked = false;
                    }
                    entity.KEY = key;
                    entity.CXNR = kv.Value;
                    listChoice.Add(entity);
                }
                dgChoiceValue.ItemsSource = null;
                dgChoiceValue.ItemsSource = listChoice;
                if (strKey == "" && strValue == "")
                {
                    ReturnValue = "";
                }
                else
                {
                    ReturnValue = strKey + "|" + strValue;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Takes the code before '|' in ChoiceValue and checks the row whose whole key equals it.
        /// ReturnValue is ChoiceValue unchanged. For "02|Wages", the row keyed "02" is checked.
        /// When there is no '|', no row is checked.
        /// </summary>
        private void UCIncomeTaxAInitiation()
        {
            if (!String.IsNullOrEmpty(ChoiceValue) && ChoiceValue != "" && ChoiceValue.IndexOf("|") != -1)
            {
                strKey = ChoiceValue.Split('|')[0];
            }
            txtWindowName.Text = GridName;
            txtKeyName.Header = KeyName;
            txtValueName.Header = ValueName;
            foreach (KeyValuePair<string, string> kv in dictionary)
            {
                SDSNBGLBEntity entity = new SDSNBGLBEntity();
                if (kv.Key == strKey)
                {
                    entity.IsChecked = true;
                }
                else
                { entity.IsChecked = false; }
                entity.KEY = kv.Key;
                entity.CXNR = kv.Value;
                listChoice.Add(entity);
            }
            // Clearing ItemsSource first makes the grid rebind even when the same list instance is
            // assigned again.
            dgChoiceValue.ItemsSource = null;
            dgChoiceValue.ItemsSource = listChoice;
            ReturnValue = ChoiceValue;
        }

        #region 通用方法

        /// <summary>
        /// Escape and the other close handlers leave ReturnValue alone, so the caller reads
        /// whatever the initializer or the last tick set.
        /// </summary>
        private void CommandBinding_Decrease_ESC(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Acts on the row that owns the clicked checkbox.
        /// </summary>
        private void cbCheck_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The checkbox's DataContext is its row entity. If it is not an SDSNBGLBEntity,
                // nothing changes.
                var varSelected = (sender as CheckBox).DataContext as SDSNBGLBEntity;
                if (varSelected != null)
                {
                    CheckBox cb = sender as CheckBox;
                    varSelected.IsChecked = (bool)(cb.IsChecked);
                    if (varSelected.IsChecked)
                    {
                        // Unchecks every row in listChoice whose name differs, including rows
                        // hidden by the filter. Rows with the same CXNR as the ticked row stay
                        // checked.
                        foreach (SDSNBGLBEntity item in listChoice)
                        {
                            if (item.CXNR != varSelected.CXNR)
                            {
                                item.IsChecked = false;
                            }
                        }
                        // The three-part "code|type|name" format matches what
                        // AnnualIncomeTaxInitiation presets in this mode. All other modes get
                        // "code|name".
                        if (strZXMK == "BDA0610688")
                        {
                            ReturnValue = varSelected.KEY + "|" + varSelected.GLLX + "|" + varSelected.CXNR;
                        }
                        else
                        {
                            ReturnValue = varSelected.KEY + "|" + varSelected.CXNR;
                        }
                    }
                    else
                    {
                        // Unticking clears the selection to "".
                        ReturnValue = "";
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to a message box instead of reaching the caller.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        #endregion
        #region 输入框输入事件
        /// <summary>
        /// Filters by case-sensitive substring on code or name. The filtered list holds the same
        /// entity objects as listChoice, so ticks made while filtering stay after the filter is
        /// cleared.
        /// </summary>
        private void tb_CXNR_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                var variable = sender as Xceed.Wpf.Toolkit.WatermarkTextBox;
                string strValue = variable.Text.Trim();
                List<SDSNBGLBEntity> entity = new List<SDSNBGLBEntity>();
                // Trim makes input of only spaces count as empty, which restores the full list.
                if ((!String.IsNullOrEmpty(strValue)) && (strValue != ""))
                {
                    entity = listChoice.FindAll(varValue => varValue.KEY.Contains(strValue) || varValue.CXNR.Contains(strValue)).ToList();
                    dgChoiceValue.ItemsSource = null;
                    dgChoiceValue.ItemsSource = entity;
                }
                else
                {
                    dgChoiceValue.ItemsSource = null;
                    dgChoiceValue.ItemsSource = listChoice;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        /// <summary>
        /// Closes and keeps the current ReturnValue as the caller's result.
        /// </summary>
        private void RegCompany_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Cancle_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
