/*
 * Lets the user view and edit one report formula as XML text, then turns that text back into a
 * formula entity with its list of cells. The first constructor fetches an existing formula and its
 * cells by key, and GetFormual writes them into the Formual text box as a `<Formula>` document.
 * The second constructor is for a new formula: it supplies a map from the selected report's key to
 * its template key instead. Save_Click checks the input, fixes the formula key and template key,
 * and parses the XML into the public Fac field. The first `<Cell>` becomes the formula's own
 * target and is dropped from the cell list.
 */
using System;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.InsideUCs.TableControl
{
    /// <summary>
    /// ReportFormualWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ReportFormualWindow : BaseWindow
    {
        /// <summary>
        /// Set to true only by Close_Click, which Escape also goes through; Save_Click closes the
        /// window without setting it, so it stays false after a save.
        /// </summary>
        public bool IsCloseWindow = false;
        /// <summary>
        /// Stays null after loading, because GetFormual's parameter of the same name hides this
        /// field. Save_Click creates it when null and fills it from the XML.
        /// </summary>
        public FormualAndCellEntity Fac;

        #region 构造方法

        /// <summary>
        /// Template key of the formula being edited; it is null with the second constructor. That
        /// switches Save_Click to asking for confirmation and looking the key up in _DicBBMBZJ.
        /// </summary>
        string _BBMB_ZJ;

        /// <summary>
        /// Key of the loaded formula; Save_Click reuses it so an edit keeps its key. With the
        /// second constructor it stays null and a new key is generated.
        /// </summary>
        string FormualZJ;


        string _ModeName;

        /// <summary>
        /// 报表模板值集合
        /// </summary>
        Dictionary<string, string> _DicBBMBZJ;


        /// <summary>
        /// 初始化弹出窗口
        /// </summary>
        /// <param name="DicSZBB">申报报表集合</param>
        public ReportFormualWindow(Dictionary<string, string> DicSZBB, SB_FORMULAEntity formual,string ModeName,string BBMB_ZJ)
        {
            InitializeComponent();
            this.KeyDown += new System.Windows.Input.KeyEventHandler(ModifyPrice_KeyDown);
            this.cbKJMCHQ.ItemsSource = DicSZBB;
            this.cbKJMCHQ.DisplayMemberPath = "Value";
            this.cbKJMCHQ.SelectedValuePath = "Key";
            this.cbKJMCHQ.SelectedIndex = 0;
            // SelectedValuePath is "Key", so this shows the selected report's key, not its display
            // name. An empty DicSZBB leaves SelectedValue null, and ToString throws in the
            // constructor.
            this.cbBBMC.Text = this.cbKJMCHQ.SelectedValue.ToString();
            // ToolTip here is a named element with a Text property. Save_Click requires it to be
            // non-blank and stores it as the formula's tooltip.
            this.ToolTip.Text = formual.ToolTip;
            _BBMB_ZJ = BBMB_ZJ;
            _ModeName = ModeName;

            FormualZJ = formual.ZJ;
            // The formula and its cells are fetched by the formula key and rendered as editable
            // XML.
            GetFormual(ServerConfigManager.ScreenSB_FORMULAAndCell(formual.ZJ));
        }

        public ReportFormualWindow(Dictionary<string, string> DicSZBB, Dictionary<string, string> DicBBMBZJ)
        {
            InitializeComponent();
            this.KeyDown += new System.Windows.Input.KeyEventHandler(ModifyPrice_KeyDown);
            this.cbKJMCHQ.ItemsSource = DicSZBB;
            this.cbKJMCHQ.DisplayMemberPath = "Value";
            this.cbKJMCHQ.SelectedValuePath = "Key";
            this.cbKJMCHQ.SelectedIndex = 0;
            this.cbBBMC.Text = this.cbKJMCHQ.SelectedValue.ToString();
            // Used only by Save_Click, to map the report key chosen in cbKJMCHQ to a template key.
            _DicBBMBZJ = DicBBMBZJ;
        }

        /// <summary>
        /// Builds the text by concatenation, so values go in as-is. Only MathematicalFormula is
        /// wrapped in CDATA, which lets operators such as &lt; and &amp; in it get through LoadXml
        /// in Save_Click.
        /// </summary>
        void  GetFormual(FormualAndCellEntity Fac)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("<Formula>" + Environment.NewLine);

                sb.Append("<Category>" + Fac.Formual.Category + "</Category>" + Environment.NewLine);

                // The formula's own cell is written first, because Save_Click treats the first
                // Cell as the formula's target. Save_Click does not read this ToolTip attribute;
                // it takes the tooltip from the text box.
                sb.Append("<Cell ToolTip=\"" + Fac.Formual.ToolTip + "\">" + Environment.NewLine);
                sb.Append("<Row>" + Fac.Formual.Row + "</Row>" + Environment.NewLine);
                sb.Append("<Column>" + Fac.Formual.Column + "</Column>" + Environment.NewLine);

                // DecimalDigits and Location are written only when non-blank, so the XML has no
                // empty elements for them.
                if (!string.IsNullOrWhiteSpace(Fac.Formual.DecimalDigits))
                {
                    sb.Append("<DecimalDigits>" + Fac.Formual.DecimalDigits + "</DecimalDigits>" + Environment.NewLine);
                }
                if (!string.IsNullOrWhiteSpace(Fac.Formual.LOCATION))
                {
                    sb.Append("<Location>" + Fac.Formual.LOCATION + "</Location>" + Environment.NewLine);
                }
                sb.Append("<UserControlName>" + Fac.Formual.UserControlName + "</UserControlName>" + Environment.NewLine);
                sb.Append("</Cell>" + Environment.NewLine);
                if (Fac.ListFormualCell != null)
                {
                    List<SB_FORMULACELLEntity> sfc = Fac.ListFormualCell.ToList();
                    if (sfc != null)
                    {
                        // Sorting by ID puts the cells back in the order Save_Click numbered them
                        // (1, 2, … after the head cell), so a load-and-save round trip keeps their
                        // order.
                        sfc = sfc.OrderBy(p => p.ID).ToList();
                        foreach (SB_FORMULACELLEntity sf in sfc)
                        {
                            sb.Append("<Cell>" + Environment.NewLine);
                            sb.Append("<Row>" + sf.Row + "</Row>" + Environment.NewLine);
                            sb.Append("<Column>" + sf.Column + "</Column>" + Environment.NewLine);
                            sb.Append("<UserControlName>" + sf.UserControlName + "</UserControlName>" + Environment.NewLine);
                            if (!string.IsNullOrWhiteSpace(sf.HiddenAttributeName))
                            {
                                sb.Append("<HiddenAttributeName>" + sf.HiddenAttributeName + "</HiddenAttributeName>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrWhiteSpace(sf.LOCATION))
                            {
                                sb.Append("<Location>" + sf.LOCATION + "</Location>" + Environment.NewLine);
                            }
                            sb.Append("</Cell>" + Environment.NewLine);
                        }
                    }
                }
                sb.Append("<MathematicalFormula><![CDATA[" + Fac.Formual.MathematicalFormula + "]]></MathematicalFormula>" + Environment.NewLine);
                sb.Append("</Formula>" + Environment.NewLine);

                this.Formual.Text = sb.ToString();
            }
            catch (Exception)
            {
                throw;
            }

        }

        #endregion

        #region 事件

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsCloseWindow = true;
                this.Close();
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
                // Both checks return before Fac is created or changed, so a rejected save leaves
                // it as it was.
                if (string.IsNullOrWhiteSpace(this.ToolTip.Text))
                {
                    Common.ShowMesssgeBoxMibeto("ToolTip不得为空!");
                    return;
                }
                if (string.IsNullOrWhiteSpace(this.Formual.Text))
                {
                    Common.ShowMesssgeBoxMibeto("计算公式不得为空!");
                    return;
                }
                if (Fac == null)
                {
                    Fac = new FormualAndCellEntity();
                    Fac.Formual = new SB_FORMULAEntity();
                }

                // No template key means a new formula. cbKJMCHQ.Text is the report's display name,
                // and answering No returns before anything is written.
                if (string.IsNullOrEmpty(_BBMB_ZJ))
                {
                    if ((Common.ShowMesssgeBoxMibeto(MibetoMessageType.Ask, "你即将添加公式到报表" + this.cbKJMCHQ.Text + "请确认是否继续？", "提示", MibetoMessageButtonType.YesAndNo, new ClientEntity.ButtonMessage() { yesMessage = "是", noMessage = "否" })) == MibetoMessageResult.No)
                    {
                        return;
                    }
                }
                if (!string.IsNullOrEmpty(FormualZJ))
                {
                    Fac.Formual.ZJ = FormualZJ;
                }
                else
                {
                    Fac.Formual.ZJ = Guid.NewGuid().ToString("N");
                }
                if (!string.IsNullOrEmpty(_BBMB_ZJ))
                {
                    Fac.Formual.F_BBMB_ZJ = _BBMB_ZJ;
                }
                else
                {
                    // Throws KeyNotFoundException when the selected report has no template entry;
                    // the catch below shows it and the window stays open.
                    Fac.Formual.F_BBMB_ZJ = _DicBBMBZJ[this.cbKJMCHQ.SelectedValue.ToString()];
                }

                List<SB_FORMULACELLEntity> listCell = new List<SB_FORMULACELLEntity>();

                Fac.Formual.ToolTip = this.ToolTip.Text;


                System.Xml.XmlDocument xmlsDoc = new System.Xml.XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities referenced in
                // the typed text.
                xmlsDoc.XmlResolver = null;
                xmlsDoc.LoadXml(this.Formual.Text);
                //循环获取xml的所有节点相关字段
                foreach (System.Xml.XmlNode _formulaNode in xmlsDoc.ChildNodes)
                {
                    if (_formulaNode.NodeType != System.Xml.XmlNodeType.Element)
                        continue;

                    foreach (System.Xml.XmlNode xn in _formulaNode.ChildNodes)
                    {
                        if (xn.NodeType != System.Xml.XmlNodeType.Element)
                            continue;

                        // Element names not listed here are ignored.
                        switch (xn.Name)
                        {
                            case "Category":
                                Fac.Formual.Category = xn.InnerText;
                                break;
                            case "MathematicalFormula":
                                Fac.Formual.MathematicalFormula = xn.InnerText;
                                break;
                            case "Cell":
                                SB_FORMULACELLEntity _sbb = new SB_FORMULACELLEntity();
                                _sbb.F_FORMULA_ZJ = Fac.Formual.ZJ;
                                _sbb.ZJ = Guid.NewGuid().ToString("N");

                                // The ID is the count before adding, so cells are numbered 0, 1, 2
                                // in document order. For three Cell elements, cell 0 is copied
                                // into the formula and cells 1 and 2 remain.
                                _sbb.ID = listCell.Count;
                                foreach (System.Xml.XmlNode xn1 in xn.ChildNodes)
                                {
                                    if (xn1.NodeType != System.Xml.XmlNodeType.Element)
                                        continue;

                                    switch (xn1.Name)
                                    {
                                        case "Column":
                                            // A non-numeric Row or Column makes int.Parse throw
                                            // FormatException, which lands in the catch below.
                                            _sbb.Column = int.Parse(xn1.InnerText);
                                            break;
                                        case "Row":
                                            _sbb.Row = int.Parse(xn1.InnerText);
                                            break;
                                        case "UserControlName":
                                            _sbb.UserControlName = xn1.InnerText;
                                            break;
                                        case "Location":
                                            _sbb.LOCATION = xn1.InnerText;
                                            break;
                                        case "DecimalDigits":
                                            // DecimalDigits is written to the formula, not the
                                            // cell, whichever Cell holds it; if several do, the
                                            // last one wins.
                                            Fac.Formual.DecimalDigits = xn1.InnerText;
                                            break;
                                        case "HiddenAttributeName":
                                            _sbb.HiddenAttributeName = xn1.InnerText;
                                            break;

                                    }
                                }
                                // The first Cell gives the formula its own row, column, location
                                // and control name.
                                if (_sbb.ID == 0 && _sbb.ID != null)
                                {
                                    Fac.Formual.Column = _sbb.Column;
                                    Fac.Formual.LOCATION = _sbb.LOCATION;
                                    Fac.Formual.UserControlName = _sbb.UserControlName;
                                    Fac.Formual.Row = _sbb.Row;
                                    Fac.Formual.LOCATION = _sbb.LOCATION;
                                }
                                listCell.Add(_sbb);
                                break;
                        }
                    }

                }
                // Drops that first cell now that it lives on the formula. With no Cell element at
                // all, this throws ArgumentOutOfRangeException, and the catch shows it.
                listCell.RemoveAt(0);
                Fac.ListFormualCell = listCell.ToArray();
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 报表名称选择事件(公式变量)
        /// </summary>
        private void cbKJMCHQ_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Mirrors the selected report's key into cbBBMC, as the constructor does for the
                // first item.
                this.cbBBMC.Text = this.cbKJMCHQ.SelectedValue.ToString();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void ModifyPrice_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                // Null arguments are fine here because Close_Click does not use them.
                Close_Click(null, null);
            }
        }
        #endregion
    }
}
