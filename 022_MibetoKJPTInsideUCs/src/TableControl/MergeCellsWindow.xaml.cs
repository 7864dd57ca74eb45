/*
 * Dialog for adding or editing one merged-cell range of a table, given as a start and an end
 * position. The first constructor stores the table key for a new record, while the entity
 * constructor fills both text boxes from an existing record. Save_Click checks that each box holds
 * two comma-separated parts. It then inserts a new entity after asking ServerConfigManager for a
 * duplicate with the same range and table key, or updates the loaded entity, and closes the window
 * on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.InsideUCs.TableControl
{
    /// <summary>
    /// MergeCellsWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MergeCellsWindow : BaseWindow
    {
        private Dictionary<string, string> _dicMergeCellsresult;

        /// <summary>
        /// 选中中的合并单元格内容
        /// </summary>
        private SB_MERGECELLSEntity _SB_MERGECELLS;

        /// <summary>
        /// 表格的主键
        /// </summary>
        private string _F_TBODY_ZJ;

        public MergeCellsWindow(Dictionary<string, string> dicMergeCellsresult, string F_TBODY_ZJ)
        {
            InitializeComponent();
            this._dicMergeCellsresult = dicMergeCellsresult;
            this._F_TBODY_ZJ = F_TBODY_ZJ;
        }

        /// <summary>
        /// MergeCells must hold "start:end". For example "1,2:3,4" puts "1,2" in KSWZ and "3,4" in
        /// JSWZ, and a value without ':' throws at index 1.
        /// </summary>
        public MergeCellsWindow(SB_MERGECELLSEntity SB_MERGECELLS)
        {
            InitializeComponent();
            this._SB_MERGECELLS = SB_MERGECELLS;

            this.KSWZ.Text = SB_MERGECELLS.MergeCells.Split(':')[0];
            this.JSWZ.Text = SB_MERGECELLS.MergeCells.Split(':')[1];
        }

        public MergeCellsWindow()
        {
            InitializeComponent();
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            base.Close();
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(this.KSWZ.Text) || string.IsNullOrWhiteSpace(this.JSWZ.Text))
                {
                    Common.ShowMesssgeBoxMibeto("开始或结束位置不得为空！");
                    return;
                }

                // The Contains check gives a specific message when the comma is missing. The Split
                // counts below then reject extra commas.
                if (!this.KSWZ.Text.Contains(",") || !this.JSWZ.Text.Contains(","))
                {
                    Common.ShowMesssgeBoxMibeto("开始或结束位置请按照 列号，行号 进行填写！");
                    return;
                }

                // "1,2,3" splits into three parts and is rejected, while "1," gives "1" and "" and
                // passes, since the parts are never parsed as numbers.
                if (this.KSWZ.Text.Split(',').Count() != 2)
                {
                    Common.ShowMesssgeBoxMibeto("开始位置请按照 列号，行号进行设置！");
                    return;
                }

                if (this.JSWZ.Text.Split(',').Count() != 2)
                {
                    Common.ShowMesssgeBoxMibeto("结束位置请按照 列号，行号进行设置！");
                    return;
                }


                // A null entity means no existing record was passed in, so this is an insert.
                if (this._SB_MERGECELLS == null)
                {
                    this._SB_MERGECELLS = new SB_MERGECELLSEntity();
                    // The "N" format gives 32 hex digits with no hyphens.
                    this._SB_MERGECELLS.ZJ = System.Guid.NewGuid().ToString("N");
                    this._SB_MERGECELLS.F_TBODY_ZJ = this._F_TBODY_ZJ;
                    this._SB_MERGECELLS.MergeCells = this.KSWZ.Text + ":" + this.JSWZ.Text;

                    List<SB_MERGECELLSEntity> list = ServerConfigManager.ScreenSB_MERGECELLS(new SB_MERGECELLSEntity()
                    {
                        MergeCells = _SB_MERGECELLS.MergeCells,
                        F_TBODY_ZJ = _SB_MERGECELLS.F_TBODY_ZJ
                    });
                    if (list != null && list.Count > 0)
                    {
                        Common.ShowMesssgeBoxMibeto("该合并单元格在报表中已存在！");
                        // Resetting to null keeps the next Save on the insert path instead of
                        // updating a record that was never stored.
                        this._SB_MERGECELLS = null;
                        return;
                    }


                    ServerConfigManager.InsertSB_MERGECELLS(this._SB_MERGECELLS);

                    Common.ShowMesssgeBoxMibeto("新增成功！");
                }
                else
                {
                    // This branch keeps the loaded ZJ and F_TBODY_ZJ and runs no duplicate check.
                    this._SB_MERGECELLS.MergeCells = this.KSWZ.Text + ":" + this.JSWZ.Text;
                    ServerConfigManager.UpdateSB_MERGECELLS(this._SB_MERGECELLS);
                    Common.ShowMesssgeBoxMibeto("更新成功！");
                }

                // Only reached after a successful save. Every validation return leaves the window
                // open for correction.
                base.Close();
            }
            catch (Exception ex)
            {
                // Any service or parsing error is shown and the window stays open.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
    }
}
