/*
 * A WPF dialog that lists a dictionary of options as checkable grid rows, lets the user tick a
 * row, filters rows by typed text, and leaves the chosen row in the public ReturnValue string for
 * the caller to read after the window closes. Each constructor stores its arguments in fields and
 * runs one initializer. The six-argument constructor picks the initializer by strZXMK. Each
 * initializer builds one SDSNBGLBEntity per dictionary entry into listChoice, ticks the row
 * matching ChoiceValue and seeds ReturnValue. cbCheck_Click then unticks rows with other keys and
 * rebuilds ReturnValue, and tb_CXNR_TextChanged binds the grid to a filtered subset of listChoice.
 */
using Mibeto.KJPT.ClientBLL;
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
    /// YZLWindow.xaml 的交互逻辑
    /// </summary>
    public partial class YZLWindow : BaseWindow
    {
        #region 变量

        /// <summary>
        /// Source of the options: each key is the row key, or a "KEY|GLLX" pair in some modes, and
        /// each value is the row's display text.
        /// </summary>
        private Dictionary<string, string> dictionary;

        /// <summary>
        /// 选择选项
        /// </summary>
        public string ChoiceValue;
        
        /// <summary>
        /// 返回选项
        /// </summary>
        public string ReturnValue;

        /// <summary>
        /// Master list of all rows. The filter binds subsets of it, and cbCheck_Click walks it to
        /// untick the other rows.
        /// </summary>
        List<SDSNBGLBEntity> listChoice = new List<SDSNBGLBEntity>();

        /// <summary>
        /// 表名称
        /// </summary>
        private string GridName;

        /// <summary>
        /// 列名
        /// </summary>
        private string KeyName;

        /// <summary>
        /// 值名
        /// </summary>
        private string ValueName;

        /// <summary>
        /// strKey and strValue are parsed out of ChoiceValue by the initializers.
        /// </summary>
        private string strKey;
        private string strValue;
        /// <summary>
        /// Set only by the six-argument constructor. Otherwise it stays null, so cbCheck_Click uses
        /// the two-part "KEY|CXNR" format.
        /// </summary>
        private string strZXMK;

        #endregion

        #region 构造函数


        /// <summary>
        /// Leaves dictionary and the other fields unset, so the grid gets no rows.
        /// </summary>
        public YZLWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 实现扣缴个人所得税
        /// </summary>
        /// <param name="dictionary"></param>
        /// <param name="ChoiceValue"></param>
        /// <param name="GridName"></param>
        /// <param name="KeyName"></param>
        /// <param name="ValueName"></param>
        public YZLWindow(Dictionary<string, string> dictionary, string ChoiceValue, string GridName, string KeyName, string ValueName)
        {
            InitializeComponent();
            this.dictionary = dictionary;
            this.ChoiceValue = ChoiceValue;
            this.GridName = GridName;
            this.KeyName = KeyName;
            this.ValueName = ValueName;
            UCIncomeTaxAInitiation();
        }

        /// <summary>
        /// 年度汇总纳税
        /// </summary>
        /// <param name="dictionary"></param>
        /// <param name="ChoiceValue"></param>
        /// <param name="GridName"></param>
        /// <param name="KeyName"></param>
        /// <param name="ValueName"></param>
        public YZLWindow(Dictionary<string, string> dictionary, string ChoiceValue, string GridName, string KeyName, string ValueName, string strZXMK)
        {
            InitializeComponent();
            this.dictionary = dictionary;
            this.ChoiceValue = ChoiceValue;
            this.GridName = GridName;
            this.KeyName = KeyName;
            this.ValueName = ValueName;
            this.strZXMK = strZXMK;

            // The wider layout is applied before the mode check, so a strZXMK matching none of the
            // codes gives a widened but empty grid.
            this.Width = 700;
            this.txtKeyName.Width = 100;
            this.txtValueName.Width = 530;
            if (this.strZXMK == "BDA0610606")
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
        }


        #endregion

        #region 初始化界面


        /// <summary>
        /// 年度汇总纳税
        /// </summary>
        private void AnnualIncomeTaxInitiation()
        {
            txtWindowName.Text = GridName;
            txtKeyName.Header = KeyName;
            txtValueName.Header = ValueName;
            foreach (KeyValuePair<string, string> kvp in dictionary)
            {
                SDSNBGLBEntity sdsnbglbEntity = new SDSNBGLBEntity();
                if (kvp.Key == ChoiceValue)
                {
                    sdsnbglbEntity.IsChecked = true;
                    ReturnValue = kvp.Key + "|" + kvp.Value;
                }
                else
                {
                    sdsnbglbEntity.IsChecked = false;
                }
                // Every key must contain '|' or the [1] index throws. Example: key "A|B", value
                // "text" gives KEY "A", GLLX "B", CXNR "text". If ChoiceValue is "A|B",
                // ReturnValue becomes "A|B|text", the same three-part shape cbCheck_Click builds
                // in this mode.
                sdsnbglbEntity.KEY = kvp.Key.Split('|')[0];
                sdsnbglbEntity.GLLX = kvp.Key.Split('|')[1];
                sdsnbglbEntity.CXNR = kvp.Value;

                listChoice.Add(sdsnbglbEntity);
            }

            // Clearing ItemsSource first makes the grid rebind even when the same list instance is
            // assigned again.
            dgChoiceValue.ItemsSource = null;
            dgChoiceValue.ItemsSource = listChoice;
        }

        private void IncomeTaxAInitiation()
        {
            txtWindowName.Text = GridName;
            txtKeyName.Header = KeyName;
            txtValueName.Header = ValueName;
            foreach (KeyValuePair<string, string> kvp in dictionary)
            {
                SDSNBGLBEntity sdsnbglbEntity = new SDSNBGLBEntity();
                if (kvp.Key == ChoiceValue)
                {
                    sdsnbglbEntity.IsChecked = true;
                    // Here the initial ReturnValue is the bare key, while a later click sets
                    // "KEY|CXNR".
                    ReturnValue = kvp.Key;
                }
                else
                {
                    sdsnbglbEntity.IsChecked = false;
                }
                sdsnbglbEntity.KEY = kvp.Key;
                sdsnbglbEntity.CXNR = kvp.Value;

                listChoice.Add(sdsnbglbEntity);
            }

            dgChoiceValue.ItemsSource = null;
            dgChoiceValue.ItemsSource = listChoice;
        }


        /// <summary>
        /// 进项税额转出界面转出原因初始化
        /// </summary>
        private void VAT_JMXZ_Initiation()
        {
            txtWindowName.Text = GridName;
            txtKeyName.Header = KeyName;
            txtValueName.Header = ValueName;
            // ChoiceValue is read as "key&value". For example, "01&text" gives strKey "01" and
            // strValue "text". Without '&', both stay null, no row is ticked, and ReturnValue ends
            // up as "|".
            if (!string.IsNullOrEmpty(ChoiceValue) && ChoiceValue != "" && ChoiceValue.IndexOf("&") != -1)
            {
                strKey = ChoiceValue.Split('&')[0];
                strValue = ChoiceValue.Split('&')[1];
            }
            string kvpKey = "";
            foreach (KeyValuePair<string, string> kvp in dictionary)
            {
                SDSNBGLBEntity sdsnbglbEntity = new SDSNBGLBEntity();
                // Only the part of the key before '|' is kept. A row is ticked only when both that
                // part and the display text match.
                kvpKey = kvp.Key.Split('|')[0];
                if (kvpKey == strKey && strValue == kvp.Value)
                {
                    sdsnbglbEntity.IsChecked = true;
                }
                else
                {
                    sdsnbglbEntity.IsChecked = false;
                }
                sdsnbglbEntity.KEY = kvpKey;
                sdsnbglbEntity.CXNR = kvp.Value;

                listChoice.Add(sdsnbglbEntity);
            }

            dgChoiceValue.ItemsSource = null;
            dgChoiceValue.ItemsSource = listChoice;
            // Built from the parsed ChoiceValue, not from a matched row, so it is set even when no
            // row was ticked.
            ReturnValue = strKey + "|" + strValue;
        }

        /// <summary>
        /// 个税界面选项赋值
        /// </summary>
        private void UCIncomeTaxAInitiation()
        {
            // For example, ChoiceValue "key|text" gives strKey "key", which is compared with the
            // whole dictionary key. If there is no '|', strKey stays null and no row is ticked.
            if (!string.IsNullOrEmpty(ChoiceValue) && ChoiceValue != "" && ChoiceValue.IndexOf("|") != -1)
            {
                strKey = ChoiceValue.Split('|')[0];
            }
            txtWindowName.Text = GridName;
            txtKeyName.Header = KeyName;
            txtValueName.Header = ValueName;
            foreach (KeyValuePair<string, string> kvp in dictionary)
            {
                SDSNBGLBEntity sdsnbglbEntity = new SDSNBGLBEntity();
                if (kvp.Key == strKey)
                {
                    sdsnbglbEntity.IsChecked = true;
                }
                else
                {
                    sdsnbglbEntity.IsChecked = false;
                }
                sdsnbglbEntity.KEY = kvp.Key;
                sdsnbglbEntity.CXNR = kvp.Value;

                listChoice.Add(sdsnbglbEntity);
            }

            dgChoiceValue.ItemsSource = null;
            dgChoiceValue.ItemsSource = listChoice;
            // The initial ReturnValue is ChoiceValue unchanged, even when it is null or has no
            // '|'.
            ReturnValue = ChoiceValue;
        }
        #endregion

        #region 日常事件
        /// <summary>
        /// Escape closes the window and leaves ReturnValue as it is.
        /// </summary>
        private void CommandBinding_Decrease_ESC(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        private void cbCheck_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The clicked row is taken from the checkbox's own row.
                SDSNBGLBEntity sdsnbglbEntity = (sender as CheckBox).DataContext as SDSNBGLBEntity;
                // A click on a checkbox whose DataContext is not a row entity is ignored.
                if (sdsnbglbEntity != null)
                {
                    CheckBox chkObj = sender as CheckBox;
                    sdsnbglbEntity.IsChecked = chkObj.IsChecked.Value;
                }
                else
                {
                    return;
                }

                if (sdsnbglbEntity.IsChecked)
                {
                    // Rows are compared by KEY, so rows sharing the clicked row's KEY keep their
                    // state. In the mode built by VAT_JMXZ_Initiation, KEY is only the part of the
                    // key before '|', so such rows can occur.
                    foreach (SDSNBGLBEntity entity in this.listChoice)
                    {
                        if (entity.KEY != sdsnbglbEntity.KEY)
                        {
                            entity.IsChecked = false;
                        }
                    }
                    // This is the mode whose initializer fills GLLX, giving "KEY|GLLX|CXNR".
                    if (strZXMK == "BDA0610688")
                    {
                        ReturnValue = sdsnbglbEntity.KEY + "|" + sdsnbglbEntity.GLLX + "|" + sdsnbglbEntity.CXNR;
                    }
                    else
                    {
                        ReturnValue = sdsnbglbEntity.KEY + "|" + sdsnbglbEntity.CXNR;
                    }
                }
                else
                {
                    // Unticking the clicked row clears the selection completely.
                    ReturnValue = "";
                }
            }
            catch (Exception err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
            }
        }

        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }


        #endregion
        /// <summary>
        /// 查询内容
        /// </summary>
        private void tb_CXNR_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                Xceed.Wpf.Toolkit.WatermarkTextBox wtxtCXNR = sender as Xceed.Wpf.Toolkit.WatermarkTextBox;
                // The trimmed text is matched as a case-sensitive substring of KEY or CXNR.
                string strValue = wtxtCXNR.Text.Trim();
                if (!string.IsNullOrEmpty(strValue) && strValue != "")
                {
                    List<SDSNBGLBEntity> listChoiceValue = new List<SDSNBGLBEntity>();
                    // The filtered rows are the same objects held in listChoice, so ticks made
                    // while filtered remain when the full list is restored.
                    listChoiceValue = listChoice.FindAll(varValue => ((varValue.KEY.Contains(strValue)) || (varValue.CXNR.Contains(strValue)))).ToList();
                    dgChoiceValue.ItemsSource = null;
                    dgChoiceValue.ItemsSource = listChoiceValue;
                }
                else
                {
                    // An empty or whitespace-only search brings back the full list.
                    dgChoiceValue.ItemsSource = null;
                    dgChoiceValue.ItemsSource = listChoice;
                }
            }
            catch (Exception err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
            }
        }
        /// <summary>
        /// 按下确认按钮时将选择状态窗体关闭
        /// </summary>
        private void RegCompany_Click(object sender, RoutedEventArgs e)
        {
            // Confirming only closes the window, because every click has already updated
            // ReturnValue.
            Close();
        }

        /// <summary>
        /// 按下取消按钮时将选择状态窗体关闭
        /// </summary>
        private void Cancle_Click(object sender, RoutedEventArgs e)
        {
            // Cancelling also just closes, so ReturnValue keeps whatever the last click set, the
            // same as after confirming.
            Close();
        }
    }
}
