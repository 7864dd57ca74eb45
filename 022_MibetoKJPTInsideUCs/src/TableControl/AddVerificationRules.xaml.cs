/*
 * Lets the user add one validation rule (SB_JYXXBEntity) for a report. The constructor fills the
 * control, message-type and rule lists and creates a message code with GetXXBM. The public
 * FormualShow method receives clicked cell controls and appends a <Cell> XML fragment for each one
 * to CWBB_Text; along the way it records the first cell and the row/column pairs in jyzs, count
 * and cwbb_jy, which CWBB_LXChanger also reads. Save_Click checks every field and asks for
 * confirmation. It then parses the collected cells into the QZ and BY1 strings and inserts the
 * record unless ScreenSB_JYXXB already returns a match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using System.Xml.Serialization;
using System.Xml;
using System.Windows.Markup;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.InsideUCs.TableControl
{
    /// <summary>
    /// AddVerificationRules.xaml 的交互逻辑
    /// </summary>
    public partial class AddVerificationRules : BaseWindow
    {
        /// <summary>
        /// Display name of the first DicSZBB entry, shown in cbBBMC.
        /// </summary>
        string _ModeName;
        /// <summary>
        /// Key of the first DicSZBB entry, saved as F_GNZJ.
        /// </summary>
        string _MBBZJ;
        /// <summary>
        /// Every "row,column;" pair FormualShow has added, duplicates included; CWBB_LXChanger
        /// copies it into cwbb_jy.
        /// </summary>
        string jyzs;
        /// <summary>
        /// Number of cells FormualShow has appended; the first one sets CWBB_Fristtext.
        /// </summary>
        int count = 0;
        public string _PZZLDM;

        /// <summary>
        /// Message types keyed "0", "1" and "2"; Save_Click and FormualShow compare against these
        /// keys and indexes.
        /// </summary>
        Dictionary<string, string> resultList = new Dictionary<string, string>();
        Dictionary<string, string> result = new Dictionary<string, string>();

        /// <param name="DicBBMBZJ">此表的子集与当前展示表的关系</param>
        public AddVerificationRules(Dictionary<string, string> DicSZBB,
            Dictionary<string, string> DicBBMBZJ)
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(ModifyPrice_KeyDown);
            cbKJMCHQ.ItemsSource = DicBBMBZJ;
            cbKJMCHQ.DisplayMemberPath = "Value";
            cbKJMCHQ.SelectedValuePath = "Key";
            cbKJMCHQ.SelectedIndex = 0;
            // DicSZBB must hold at least one entry: when it is empty, the default pair's null
            // Value makes ToString throw, and First throws too.
            _ModeName = DicSZBB.FirstOrDefault().Value.ToString();
            _MBBZJ = DicSZBB.First().Key;

            cbBBMC.Text = _ModeName;

            resultList.Add("0", "普通校验");
            resultList.Add("1", "按行校验");
            resultList.Add("2", "按列校验");
            CWBB_LX.ItemsSource = resultList;
            CWBB_LX.DisplayMemberPath = "Value";
            CWBB_LX.SelectedValuePath = "Key";
            CWBB_LX.SelectedIndex = 0;

            SB_JYGZBEntity sB_JYGZBEntity = new SB_JYGZBEntity();
            List<SB_JYGZBEntity> sB_JYGZBList = ServerConfigManager.ScreenSB_JYGZB(sB_JYGZBEntity);
            // Keys are 1-based positions in server order, so QZBZ saves a position such as "2" for
            // the second rule, not the JYGZ text.
            int index = 0;
            foreach (var item in sB_JYGZBList)
            {
                index++;
                result.Add(index.ToString(), item.JYGZ);
            }
            CWBB_QZBZ.ItemsSource = result;
            CWBB_QZBZ.DisplayMemberPath = "Value";
            CWBB_QZBZ.SelectedValuePath = "Key";
            CWBB_QZBZ.SelectedIndex = 0;

            // Runs after cbKJMCHQ has its first item selected, because GetXXBM looks up by
            // cbKJMCHQ.Text.
            xxBM.Text = GetXXBM();
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // Checks run in order, and the first empty field shows its message and stops the
                // save.
                if (string.IsNullOrWhiteSpace(cbKJMCHQ.Text))
                {
                    Common.ShowErrorMesssgeBoxMibeto("控件名称不得为空！");
                    return;
                }
                else if (string.IsNullOrWhiteSpace(CWBB_LX.Text))
                {
                    Common.ShowErrorMesssgeBoxMibeto("消息类型不得为空！");
                    return;
                }
                else if (string.IsNullOrWhiteSpace(CWBB_QZBZ.Text))
                {
                    Common.ShowErrorMesssgeBoxMibeto("校验类型不得为空！");
                    return;
                }
                else if (string.IsNullOrWhiteSpace(cbBBMC.Text))
                {
                    Common.ShowErrorMesssgeBoxMibeto("功能名称不得为空！");
                    return;
                }
                else if (string.IsNullOrWhiteSpace(xxBM.Text))
                {
                    Common.ShowErrorMesssgeBoxMibeto("消息编码不得为空！");
                    return;
                }
                else if (string.IsNullOrWhiteSpace(CWBB_Text.Text))
                {
                    Common.ShowErrorMesssgeBoxMibeto("单元格值不得为空！");
                    return;
                }
                else if (string.IsNullOrWhiteSpace(CWBB_content.Text))
                {
                    Common.ShowErrorMesssgeBoxMibeto("校验规则不得为空！");
                    return;
                }
                else if (string.IsNullOrWhiteSpace(CWBB_Fristtext.Text))
                {
                    Common.ShowErrorMesssgeBoxMibeto("焦点不得为空！");
                    return;
                }
                else
                {
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert,
                       "你即将添加校验到报表,请确认是否继续？", "提示", MibetoMessageButtonType.Yes_No,
                       new ButtonMessage { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.No)
                    {
                        return;
                    }
                    string data = CWBB_LX.SelectedValue.ToString();
                    // Row (1) and column (2) types also need a non-empty check value in cwbb_jy.
                    if (CWBB_LX.SelectedIndex > 0 && string.IsNullOrEmpty(cwbb_jy.Text.Trim()))
                    {
                        Common.ShowErrorMesssgeBoxMibeto("校验消息类型选择行或者列时，校验值必填");
                        return;
                    }
                    SB_JYXXBEntity sB_JYXXBEntity = new SB_JYXXBEntity();

                    sB_JYXXBEntity.ZJ = Guid.NewGuid().ToString("N");
                    sB_JYXXBEntity.F_GZZJ = cbKJMCHQ.SelectedValue.ToString();
                    sB_JYXXBEntity.F_GNZJ = _MBBZJ;
                    sB_JYXXBEntity.BM = xxBM.Text.Trim();
                    sB_JYXXBEntity.NR = CWBB_content.Text.Trim();
                    sB_JYXXBEntity.LX = CWBB_LX.SelectedValue.ToString();
                    sB_JYXXBEntity.QZBZ = CWBB_QZBZ.SelectedValue.ToString();
                    string QZ_DL = null;

                    XmlDocument doc = new XmlDocument();
                    // Wrapping the text in one root lets several <Cell> fragments parse as a
                    // single document; malformed text makes LoadXml throw, and the catch rethrows
                    // it.
                    String str1 = "<Formual>" + CWBB_Text.Text + "</Formual>";
                    String strnr = null, Row = null, Column = null;

                    doc.LoadXml(str1);
                    foreach (XmlNode xn in doc.ChildNodes)
                    {
                        if (xn.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode xn1 in xn.ChildNodes)
                            {
                                if (xn1.NodeType == XmlNodeType.Element)
                                {
                                    string strs = null;
                                    // Only Cell elements are read; any other child element is
                                    // ignored.
                                    switch (xn1.Name)
                                    {
                                        case "Cell":
                                            foreach (XmlNode xn2 in xn1.ChildNodes)
                                            {
                                                if (xn2.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (xn2.Name)
                                                    {
                                                        case "UserControlName":
                                                            strs = xn2.InnerText;
                                                            break;
                                                        case "Row":
                                                            Row = xn2.InnerText;
                                                            break;
                                                        case "Column":
                                                            Column = xn2.InnerText;
                                                            break;
                                                    }
                                                }
                                            }
                                            // Row and Column live outside the loop, so a Cell that
                                            // lacks one reuses the previous cell's value; a cell
                                            // with name A, row 2 and column 3 appends "A|2,3;".
                                            strnr += strs + "|" + Row + "," + Column + ";";
                                            // Type "1" adds "1|2;" for that cell and type "2" adds
                                            // "2|3;"; type "0" leaves BY1 null.
                                            if (data == "1")
                                            {
                                                QZ_DL += CWBB_LX.SelectedValue.ToString() + "|" + Row + ";";
                                            }
                                            else if (data == "2")
                                            {
                                                QZ_DL += CWBB_LX.SelectedValue.ToString() + "|" + Column + ";";
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    sB_JYXXBEntity.BY1 = QZ_DL;
                    sB_JYXXBEntity.QZ = strnr;
                    // Joins the control key and the first cell, e.g. "key|2,3;".
                    sB_JYXXBEntity.JDSZ = cbKJMCHQ.SelectedValue.ToString() + "|" + CWBB_Fristtext.Text.Trim();
                    sB_JYXXBEntity.QYBZ = "1";
                    sB_JYXXBEntity.GXR = App.loginResultEntity.userEntity.DLID;
                    sB_JYXXBEntity.GXSJ = System.DateTime.Now.ToString();

                    // The new entity itself is used as the filter; any row returned blocks the
                    // insert.
                    List<SB_JYXXBEntity> sB_JYXXBEntities = ServerConfigManager.ScreenSB_JYXXB(sB_JYXXBEntity);
                    if (sB_JYXXBEntities != null && sB_JYXXBEntities.Count > 0)
                    {
                        Common.ShowMesssgeBoxMibeto("本表已存在此校验");
                    }
                    else
                    {
                        int result = ServerConfigManager.InsertSB_JYXXB(sB_JYXXBEntity);
                        if (result > 0)
                        {
                            Common.ShowMesssgeBoxMibeto("保存成功！");
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto("保存失败！");
                        }

                    }
                    // Closes after the existence check whatever the outcome; only a validation
                    // failure or a No answer keeps the window open.
                    this.Close();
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

        private void CWBB_LXChanger(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // For row or column types, this replaces cwbb_jy with every pair picked so far;
                // switching back to type 0 only hides the panel and leaves cwbb_jy as it was.
                if (CWBB_LX.SelectedIndex > 0)
                {
                    cwbb_jy.Text = jyzs;
                    jyz.Visibility = Visibility.Visible;
                }
                else
                {
                    jyz.Visibility = Visibility.Collapsed;
                }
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
                // Escape closes the window the same way as the close button.
                Close_Click(null, null);
            }
        }

        //根据控件名称获取消息编码
        public string GetXXBM()
        {
            // Takes the matched PZZLDM from index 5 onward and adds a random number from 100000 to
            // 999999, so "ABCDE12" gives "12" followed by six digits. With no match, the code is
            // only the six digits, and a PZZLDM shorter than five characters makes Substring
            // throw.
            try
            {
                string content = null;
                List<SB_BBMBEntity> sB_BBMBEntities =
                    ServerConfigManager.ScreenSB_BBMB(new SB_BBMBEntity
                    {
                        ITEMNANE = cbKJMCHQ.Text
                    });
                if (sB_BBMBEntities != null && sB_BBMBEntities.Count > 0)
                {
                    content = sB_BBMBEntities[0].PZZLDM.Substring(5);
                }
                else
                {
                    content = null;
                }
                Random ran = new Random();
                int number = ran.Next(100000, 1000000);
                return content + number;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //添加公式
        public void FormualShow(object send)
        {
            TextBox name = send as TextBox;
            string row = null;
            string column = null;
            string rows = null;

            if (name != null)
            {
                // Control names are split on '_' as part[1] = column, part[2] = row and part[3] =
                // control name, so "t_3_5_X" gives row 5, column 3 and control X; fewer than four
                // parts throws.
                row = name.Name.Split(new char[] { '_' })[2];
                column = name.Name.Split(new char[] { '_' })[1];
                rows = name.Name.Split(new char[] { '_' })[3];
                CWBB_Text.Text += "<Cell>" + "\r\n";
                CWBB_Text.Text += "<Row>" + row + "</Row>" + "\r\n";
                CWBB_Text.Text += "<Column>" + column + "</Column>" + "\r\n";
                CWBB_Text.Text += "<UserControlName>" + name.Name.Split(new char[] { '_' })[3] + "</UserControlName>" + "\r\n";
                CWBB_Text.Text += "</Cell>" + "\r\n";
                count++;
            }
            // A TextBlock is handled the same way as a TextBox.
            TextBlock TextS = send as TextBlock;
            if (TextS != null)
            {
                row = TextS.Name.Split(new char[] { '_' })[2];
                column = TextS.Name.Split(new char[] { '_' })[1];
                rows = TextS.Name.Split(new char[] { '_' })[3];
                CWBB_Text.Text += "<Cell>" + "\r\n";
                CWBB_Text.Text += "<Row>" + row + "</Row>" + "\r\n";
                CWBB_Text.Text += "<Column>" + column + "</Column>" + "\r\n";
                CWBB_Text.Text += "<UserControlName>" + TextS.Name.Split(new char[] { '_' })[3] + "</UserControlName>" + "\r\n";
                CWBB_Text.Text += "</Cell>" + "\r\n";
                count++;
            }

            // When send is neither control type, row and column stay null and the pair becomes
            // ",;", which is still added to jyzs.
            rows = row + "," + column + ";";
            if (count == 1)
            {
                CWBB_Fristtext.Text = rows;
            }
            // jyzs keeps every pair, while cwbb_jy gets a pair only if it is not already there and
            // a row or column type is selected.
            jyzs += rows;

            if (!cwbb_jy.Text.Contains(rows))
            {
                if (CWBB_LX.SelectedIndex > 0)
                {
                    cwbb_jy.Text += rows;
                }
            }
            CWBB_Text.ScrollToEnd();
        }
    }
}
