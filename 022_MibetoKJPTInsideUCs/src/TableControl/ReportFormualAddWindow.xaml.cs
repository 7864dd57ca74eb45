/*
 * Builds a cell formula for a report as XML text and saves it. FormualShow takes a TextBox or
 * TextBlock whose Name encodes a cell position and appends one Cell fragment per call to the
 * formula text box, where the user may also type other elements. Save_Click wraps that text in a
 * Formual root and parses it. It treats the first Cell as the target cell that receives the result
 * and the rest as operands, and looks up the target's report key in DicBBMBZJ. Saving is refused
 * if the target already has a formula on the server; otherwise the formula and its cells are
 * inserted and the window closes.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml;

namespace Mibeto.KJPT.InsideUCs.TableControl
{
    public partial class ReportFormualAddWindow : BaseWindow
    {
        /// <summary>
        /// Created in Save_Click once the user confirms and before parsing, so it can be non-null
        /// even when saving then stops with a message.
        /// </summary>
        public FormualAndCellEntity Fac;

        /// <summary>
        /// Maps a user control name to the report key stored in F_BBMB_ZJ; the target cell's
        /// control name must be a key here or saving stops.
        /// </summary>
        public Dictionary<string, string> DicBBMBZJ;

        public ReportFormualAddWindow(Dictionary<string, string> _DicBBMBZJ)
        {
            InitializeComponent();
            DicBBMBZJ = _DicBBMBZJ;
        }

        /// <summary>
        /// 公式显示
        /// </summary>
        /// <param name="send"></param>
        public void FormualShow(object send)
        {
            // The Name is split on '_' with index 1 as column, 2 as row and 3 as control name,
            // e.g. "t_3_5_ucA" gives Column 3, Row 5, UserControlName ucA; fewer than four parts
            // throws IndexOutOfRangeException, which is not caught here.
            TextBox sendText = send as TextBox;
            if (sendText != null)
            {
                tbFormual.Text += "<Cell>" + Environment.NewLine;
                tbFormual.Text += "<Row>" + sendText.Name.Split('_')[2] + "</Row>" + Environment.NewLine;
                tbFormual.Text += "<Column>" + sendText.Name.Split('_')[1] + "</Column>" + Environment.NewLine;
                tbFormual.Text += "<UserControlName>" + sendText.Name.Split('_')[3] + "</UserControlName>" + Environment.NewLine;
                tbFormual.Text += "</Cell>" + Environment.NewLine;
            }
            // Both type checks run, so a sender of neither type adds nothing but the box still
            // scrolls.
            TextBlock sendTextBlock = send as TextBlock;
            if (sendTextBlock != null)
            {
                tbFormual.Text += "<Cell>" + Environment.NewLine;
                tbFormual.Text += "<Row>" + sendTextBlock.Name.Split('_')[2] + "</Row>" + Environment.NewLine;
                tbFormual.Text += "<Column>" + sendTextBlock.Name.Split('_')[1] + "</Column>" + Environment.NewLine;
                tbFormual.Text += "<UserControlName>" + sendTextBlock.Name.Split('_')[3] + "</UserControlName>" + Environment.NewLine;
                tbFormual.Text += "</Cell>" + Environment.NewLine;
            }
            tbFormual.ScrollToEnd();
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            base.Close();
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both fields are required; text made only of whitespace counts as empty.
                if (string.IsNullOrWhiteSpace(tbFormual.Text))
                {
                    Common.ShowErrorMesssgeBoxMibeto("计算公式不得为空！");
                    return;
                }
                if (string.IsNullOrWhiteSpace(tbToolTip.Text))
                {
                    Common.ShowErrorMesssgeBoxMibeto("ToolTip不得为空！");
                    return;
                }
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "你即将添加公式到报表,请确认是否继续？", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.No)
                {
                    return;
                }
                Fac = new FormualAndCellEntity();
                Fac.Formual = new SB_FORMULAEntity();
                // The "N" format gives 32 hex digits without hyphens; every cell stores this key
                // in F_FORMULA_ZJ to link back to the formula.
                Fac.Formual.ZJ = Guid.NewGuid().ToString("N");
                List<SB_FORMULACELLEntity> lsFormualCell = new List<SB_FORMULACELLEntity>();
                Fac.Formual.ToolTip = tbToolTip.Text;
                // Category and MathematicalFormula set here are defaults; a top-level Category or
                // MathematicalFormula element in the formula text replaces them.
                Fac.Formual.MathematicalFormula = tbRule.Text;
                Fac.Formual.Category = "Operation";
                XmlDocument doc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities referenced in
                // the typed text.
                doc.XmlResolver = null;
                // The typed text is a run of sibling elements, so it needs one root to be
                // well-formed; malformed text makes LoadXml throw, and the catch block reports it.
                string xml = "<Formual>" + tbFormual.Text + "</Formual>";
                doc.LoadXml(xml);
                // After wrapping, the only element among the document's children is the Formual
                // root, so this visits its direct children.
                foreach (XmlNode topNode in doc.ChildNodes)
                {
                    if (topNode.NodeType == XmlNodeType.Element)
                    {
                        foreach (XmlNode node1 in topNode.ChildNodes)
                        {
                            if (node1.NodeType == XmlNodeType.Element)
                            {
                                switch (node1.Name)
                                {
                                    case "Category":
                                        Fac.Formual.Category = node1.InnerText;
                                        break;
                                    case "MathematicalFormula":
                                        Fac.Formual.MathematicalFormula = node1.InnerText;
                                        break;
                                    case "Cell":
                                        SB_FORMULACELLEntity sfc = new SB_FORMULACELLEntity();
                                        sfc.F_FORMULA_ZJ = Fac.Formual.ZJ;
                                        sfc.ZJ = Guid.NewGuid().ToString("N");
                                        // The list grows by one per Cell, so ID is the zero-based
                                        // position among Cell elements: the first gets 0, the
                                        // second 1.
                                        sfc.ID = lsFormualCell.Count;
                                        foreach (XmlNode cNode in node1.ChildNodes)
                                        {
                                            if (cNode.NodeType == XmlNodeType.Element)
                                            {
                                                switch (cNode.Name)
                                                {
                                                    case "Column":
                                                        // Non-numeric Column or Row text throws
                                                        // FormatException, handled by the catch block.
                                                        sfc.Column = Int32.Parse(cNode.InnerText);
                                                        break;
                                                    case "Row":
                                                        sfc.Row = Int32.Parse(cNode.InnerText);
                                                        break;
                                                    case "UserControlName":
                                                        sfc.UserControlName = cNode.InnerText;
                                                        break;
                                                    case "Location":
                                                        sfc.LOCATION = cNode.InnerText;
                                                        break;
                                                    // DecimalDigits is stored on the formula, not the
                                                    // cell, so if several cells carry it the last one
                                                    // read wins.
                                                    case "DecimalDigits":
                                                        Fac.Formual.DecimalDigits = cNode.InnerText;
                                                        break;
                                                    case "HiddenAttributeName":
                                                        sfc.HiddenAttributeName = cNode.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        // The target cell's column, row and control name become
                                        // the formula's own location, which the duplicate check
                                        // below uses.
                                        if (sfc.ID == 0)//ID=0的公式为第一个添加的公式，注意选择！
                                        {
                                            Fac.Formual.Column = sfc.Column;
                                            Fac.Formual.UserControlName = sfc.UserControlName;
                                            Fac.Formual.Row = sfc.Row;
                                            if (DicBBMBZJ.ContainsKey(Fac.Formual.UserControlName))
                                            {
                                                Fac.Formual.F_BBMB_ZJ = DicBBMBZJ[Fac.Formual.UserControlName];
                                            }
                                            else
                                            {
                                                // Returns before anything is saved, leaving Fac
                                                // partly filled.
                                                Common.ShowMesssgeBoxMibeto("公式目标位置异常！");
                                                return;
                                            }
                                        }
                                        lsFormualCell.Add(sfc);
                                        break;
                                }
                            }
                        }
                    }
                }

                // Drops the target cell so ListFormualCell holds only operands; with no Cell
                // element the list is empty and RemoveAt throws ArgumentOutOfRangeException,
                // handled below.
                lsFormualCell.RemoveAt(0);
                Fac.ListFormualCell = lsFormualCell.ToArray();
                // Any non-null result for this column, row and control name means the target
                // already has a formula, and nothing is inserted.
                if (ServerConfigManager.ScreenSB_FORMULA(new SB_FORMULAEntity { Column = Fac.Formual.Column, Row = Fac.Formual.Row, UserControlName = Fac.Formual.UserControlName }) != null)
                {
                    Common.ShowMesssgeBoxMibeto("该目标单元格已存在计算公式！");
                    return;
                }
                // The window closes only if this call returns without throwing.
                ServerConfigManager.InsertSB_FORMULAAndFORMULACell(Fac.Formual, Fac.ListFormualCell.ToList());
                Common.ShowMesssgeBoxMibeto("保存成功！");
                base.Close();
            }
            catch (Exception ex)
            {
                // Exceptions from parsing, number conversion, the list or the server calls end
                // here; the message is shown and the window stays open for correction.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
    }
}
