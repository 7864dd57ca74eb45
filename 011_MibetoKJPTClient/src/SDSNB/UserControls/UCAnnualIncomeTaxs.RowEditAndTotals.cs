/*
 * Handles row add and delete callbacks, keeps a running total of the development expense grid, and
 * reacts when a report cell loses focus. DeleteOrAddRow calls Getjs to recompute that total after
 * a row change. Getjs rethrows its errors, so DeleteOrAddRow's handler shows them. CellLostFocus
 * works out the report and cell from the text box's name. It then sets the value and read-only
 * state of cell ("3","47") in GridA107040.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.MultiLanguage;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        ///  删除和增加按钮数据行
        /// </summary>
        /// <param name="reportname">菜单名称</param>
        /// <param name="deleteoradd">增加删除按钮</param>
        /// <returns>是否刷新</returns>
        public bool? DeleteOrAddRow(string reportname,string deleteoradd)
        {

            try
            {

                if (reportname.Equals("MSBSDSNBA105070"))
                {
                    if (deleteoradd.Equals("Delete"))
                    {

                    }
                }
                // The total is recomputed only when the development expense tab is showing and the
                // callback comes from that tab's report.
                if (DevelopmentExpenseTab.Visibility == Visibility.Visible && reportname.Equals("MSBSDSNBAYFXMKJKCYJKFFYQKGJB2"))
                {
                    Getjs();//为合计
                }
                // Every path returns null, so callers never get a true or false refresh flag.
                return null;
            }
            catch (Exception ex)
            {
                // Errors, including those rethrown by Getjs, end here as a message box rather than
                // reaching the caller.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }

        }
        /// <summary>
        ///  为合计
        /// </summary>
        public void Getjs()
        {
            try
            {
                if (DevelopmentExpenseTab.Visibility == Visibility.Visible)
                {
                    double FSE = 0;
                    // Rows marked Deleted are skipped, and empty or "-" FSE values count as 0. For
                    // example, values "10", "-" and "2.5" give 12.5.
                    for (int i = 0; i < DevelopmentExpenseGrid.DataSource.Count; i++)
                    {
                        double FSE10 = 0;

                        if (DevelopmentExpenseGrid.DataSource[i].BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted)
                        {
                            if (!(string.IsNullOrEmpty(DevelopmentExpenseGrid.DataSource[i].FSE)) && DevelopmentExpenseGrid.DataSource[i].FSE != "-")
                            {
                                FSE10 = Convert.ToDouble(DevelopmentExpenseGrid.DataSource[i].FSE);
                            }
                            FSE = FSE + FSE10;

                        }


                    }
                    // The sum is written with two decimals into title position (2, 0), so 12.5
                    // becomes "12.50".
                    DevelopmentExpenseGrid.SetTitleValue(FSE.ToString("N2"), 2, 0);
                }

            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        ///  CellValueChanged计算方法
        /// </summary>
        /// <param name="sender">报表名称</param>
        /// <param name="e">事件参数</param>
        /// <returns>是否刷新</returns>
        public bool? CellLostFocus(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Controls.TextBox tb = sender as System.Windows.Controls.TextBox;
                if (tb != null)
                {
                    // The name must have at least four '_'-separated parts. For
                    // "a_7_b_MSBSDSNBA107020", cellName is "7" and reportName is
                    // "MSBSDSNBA107020". A shorter name throws, and the catch below shows the
                    // error.
                    string cellName = tb.Name.Split('_')[1];
                    string reportName = tb.Name.Split('_')[3];
                    // Nothing is recalculated while ListCSGL is null.
                    if(ListCSGL!=null)
                    if (reportName.Equals("MSBSDSNBA107020") && cellName.Equals("7"))
                    {
                        if (Form107020Radio.IsChecked==true)
                        {
                                       //是小型微利企业
                                     
                                        string SDSNBA10720_8Text = rdgM_SB_SDSNBA107020.GetCellValue("8", "39", false);
                                        // Empty or "-" reads as 0. Otherwise the text is parsed
                                        // and rounded to two decimals, so "0.00" gives 0 and takes
                                        // the branch below.
                                        double SDSNBA10720_8 = (string.IsNullOrEmpty(SDSNBA10720_8Text) || SDSNBA10720_8Text == "-") ? 0 : Math.Round(double.Parse(SDSNBA10720_8Text),2);//应纳税所得额=RDSQ06,8

                                        // A value of zero or less forces cell ("3","47") to "0"
                                        // and locks it. A positive value leaves it editable.
                                        if (SDSNBA10720_8 <= 0)
                                        {
                                           
                                                GridA107040.SetCellValue("0","3","47",true,true);
                                                GridA107040.SetCellIsReadOnly("3", "47",true);
                                        }
                                        else
                                        {
                                            GridA107040.SetCellIsReadOnly("3", "47", false);
                                        }

                        }
                        else
                        {
                            // When the radio is not checked, the cell is reset to "0" but stays
                            // editable.
                            GridA107040.SetCellValue("0", "3", "47", true, true);
                            GridA107040.SetCellIsReadOnly("3", "47", false);
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
    
    }
}
