/*
 * Builds the VAT return screen from prepared sub-report grids, reacts to edits and double-clicks
 * in them, and fetches invoice detail for the filing period. ReportShow takes each grid from a
 * dictionary by key and passes it to SetReportPanel. SetReportPanel places the grid in a numbered
 * row of gVATMaster, attaches handlers chosen by the grid's Name, and registers that name. The
 * double-click handlers read the row and column from the clicked TextBlock's name and open a modal
 * picker. They write the chosen code and name back into the grid fields that ReportShow filled, so
 * ReportShow must run first. GetFpmx builds input and output invoice requests over the declaration
 * period, stores the parsed lists in fields, and reads str_ZZS_PZZLDM, which the relief handlers
 * also assign.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using static Mibeto.KJPT.ClientEntity.FpmxEntity;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity.VATReport.VATTemplateEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.Vat.Report
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        #region "页面报表初始化"
        /// <summary>
        /// 主表的报表赋值
        /// </summary>        
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames, string SZLBDM)
        {
            // Header information and the two invoice summary boxes are shown before any grid is
            // placed in gVATMaster.
            try
            {
                //基础信息
                ShowJCXX();

                //添加增值税金额相关GroupBox
                ShowFPGJ("JXWGJ");
                ShowFPGJ("XXWGJ");

                // The dictionary indexer throws KeyNotFoundException for a missing key. A value of
                // the wrong type becomes null through "as", and SetReportPanel then fails on it.
                rdgVATMaster = reportDictionary["VATMaster"] as ReportDataGrid<JC_VATMasterEntity>;
                SetReportPanel(gVATMaster, 1, rdgVATMaster);

                // Rows 1 to 13 of gVATMaster are given out in the order of these calls, so each
                // grid's vertical position follows its place in this sequence.
                rdgVATBQXS_Max1 = reportDictionary["VATBQXS_Max1"] as ReportDataGrid<JC_VATBQXS_Max1Entity>;
                SetReportPanel(gVATMaster, 2, rdgVATBQXS_Max1);

                rdgVATBQXS_Max2 = reportDictionary["VATBQXS_Max2"] as ReportDataGrid<JC_VATBQXS_Max2Entity>;
                SetReportPanel(gVATMaster, 3, rdgVATBQXS_Max2);

                rdgVATBQJX_MX1 = reportDictionary["VATBQJX_MX1"] as ReportDataGrid<JC_VATBQJX_MX1Entity>;
                SetReportPanel(gVATMaster, 4, rdgVATBQJX_MX1);

                vatInputDetailGrid = reportDictionary["VATBQJX_MX2"] as ReportDataGrid<JC_VATBQJX_MX2Entity>;
                SetReportPanel(gVATMaster, 5, vatInputDetailGrid);

                rdgVATBQJX_MX3 = reportDictionary["VATBQJX_MX3"] as ReportDataGrid<JC_VATBQJX_MX3Entity>;
                SetReportPanel(gVATMaster, 6, rdgVATBQJX_MX3);

                vatServiceDetailGrid = reportDictionary["VATFWAKCXM"] as ReportDataGrid<JC_VATFWAKCXMEntity>;
                SetReportPanel(gVATMaster, 7, vatServiceDetailGrid);

                rdgVATSEDJ = reportDictionary["VATSEDJQK"] as ReportDataGrid<JC_VATSEDJEntity>;
                SetReportPanel(gVATMaster, 8, rdgVATSEDJ);

                rdgVATBDCFQDK = reportDictionary["VATBDCFQDK"] as ReportDataGrid<JC_BDCFQDKEntity>;
                SetReportPanel(gVATMaster, 9, rdgVATBDCFQDK);

                // This grid and the two VATBQDKJX grids below are stored in fields but given no
                // row. They therefore get no event handlers and no registered name from
                // SetReportPanel.
                rdgVATGDZCJX = reportDictionary["VATGDZCJX"] as ReportDataGrid<JC_VATGDZCJXEntity>;

                rdgVATBQDKJX_M1 = reportDictionary["VATBQDKJX_M1"] as ReportDataGrid<JC_BQDKJX_M1Entity>;

                rdgVATBQDKJX_M2 = reportDictionary["VATBQDKJX_M2"] as ReportDataGrid<JC_BQDKJX_M2Entity>;

                rdgVATJMSSB_MX1 = reportDictionary["VATJMSSB_MX1"] as ReportDataGrid<JC_VATJMSSB_MX1Entity>;
                SetReportPanel(gVATMaster, 10, rdgVATJMSSB_MX1);

                rdgVATJMSSB_MX2 = reportDictionary["VATJMSSB_MX2"] as ReportDataGrid<JC_VATJMSSB_MX2Entity>;
                SetReportPanel(gVATMaster, 11, rdgVATJMSSB_MX2);

                rdgVATJMSSB_MX3 = reportDictionary["VATJMSSB_MX3"] as ReportDataGrid<JC_VATJMSSB_MX3Entity>;
                SetReportPanel(gVATMaster, 12, rdgVATJMSSB_MX3);

                rdgVATYGZSFFXCSMX = reportDictionary["VATYGZSFFXCSMX"] as ReportDataGrid<JC_YGZSFFXCSMXEntity>;
                SetReportPanel(gVATMaster, 13, rdgVATYGZSFFXCSMX);

                // Formulas are run on the master grid only after every grid has been placed and
                // wired, using the formula cell names passed in by the caller.
                rdgVATMaster.PerformFormula(formulaCellNames);//刷新数据
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private Dictionary<string, object> ReportLoadingFromNationalTaxBureau(string SZLBDM, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Returns null for every input, so a caller using this result as the report
                // dictionary receives null.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ChangeButtonStatus(string TBZT)
        {
        }

        /// <summary>
        /// 设置报表位置
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel">容器</param>
        /// <param name="rowNumber">行位置</param>
        /// <param name="reportDataGrid">报表</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The attached row is set before the grid joins the panel. If gVATMaster has fewer
                // row definitions than rowNumber, WPF shows the grid in the last existing row.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // These name checks are separate ifs. A grid whose name matches none of them still
                // gets the three common handlers below.
                if (reportDataGrid.Name == "JCVATJMSSBMX1")//减免税减免方式
                {
                    // Double-clicks on the relief grid open the relief-nature picker in
                    // VATDerateTaxCutItemClick.
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(VATDerateTaxCutItemClick);
                }
                if (reportDataGrid.Name == "JCVATJMSSBMX2")//免税免税方式
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(VATDerateExemptionItemClick);
                }
                if (reportDataGrid.Name == "JCYGZSFFXCSMX")//营业税金额
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(VATYSXMItemClick);
                }
                if (reportDataGrid.Name == "JCBQDKJXM1")
                {
                    reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                }
                // Every placed grid reports row additions and deletions, lost focus and value
                // changes to the shared handlers in this class.
                reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(DeleteOrAddRow);
                reportDataGrid.CellLostFocus += new ReportDataGrid<T>.CellLostFocusHandler(CellLostFocus);
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.FormTheInitialization = false;
                // The grid is registered in the control's name scope so it can be found by name.
                // WPF throws ArgumentException if the name is already registered, so placing the
                // same grids a second time fails here.
                RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region "双击事件"        

        /// <summary>
        /// 减免税减免方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private Boolean? VATDerateTaxCutItemClick(object sender, EventArgs e)
        {
            try
            {
                // Only TextBlock senders are handled; any other sender returns null and changes
                // nothing.
                if (sender is TextBlock)
                {
                    string tag = (sender as TextBlock).Tag as string;
                    // The TextBlock name is split on underscores: part 1 is the column, part 2 the
                    // row and part 3 is kept as sszthw. A name with fewer than four parts throws
                    // IndexOutOfRangeException, which is rethrown.
                    string row = (sender as TextBlock).Name.Split('_')[2];
                    string col = (sender as TextBlock).Name.Split('_')[1];
                    string sszthw = (sender as TextBlock).Name.Split('_')[3];
                    string Name = (sender as TextBlock).Name;

                    // The row's current code (column 1) and name (column 2) are read first, so the
                    // picker opens with them joined as "code&name".
                    string codeValue = rdgVATJMSSB_MX1.GetCellValue("1", row);
                    string name_1 = rdgVATJMSSB_MX1.GetCellValue("2", row);

                    // IndexOf must be greater than zero, so the grid name has to appear after the
                    // first character of the TextBlock name.
                    if (Name.IndexOf("JCVATJMSSBMX1") > 0)
                    {
                        if (col == "1" || col == "2")//当光标移入“减税性质代码名称”列时，打开页面
                        {
                            List<JC_VATJMSSB_MX1Entity> entitys = null;
                            // str_ZZS_PZZLDM is a shared field, so this assignment also sets the
                            // value GetFpmx later uses to build its report key.
                            str_ZZS_PZZLDM = "BDA0610606";
                            JionTheCodeAndNameWindow jionTheCodeAndNameWindow = new JionTheCodeAndNameWindow(InitdicForJS, codeValue + "&" + name_1, "增值税减税性质代码及名称", "减税性质代码", "减税性质名称", str_ZZS_PZZLDM);
                            jionTheCodeAndNameWindow.ShowDialog();
                            // ReturnValue is split on '|' into code, name and an optional third
                            // part. A result without a '|', such as an empty string, yields a
                            // single part and clears the row in the else branch.
                            string[] strKeyAndValue = jionTheCodeAndNameWindow.ReturnValue.Split('|');
                            if (strKeyAndValue != null && strKeyAndValue.Count() >= 2)
                            {
                                // Picking the code the row already holds leaves the row untouched.
                                if (codeValue != strKeyAndValue[0])
                                {
                                    // The duplicate check looks at non-deleted rows whose L1
                                    // equals the new code. The current row cannot match itself,
                                    // because its code differs from the new one.
                                    entitys = rdgVATJMSSB_MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete && p.L1 == strKeyAndValue[0]).ToList();
                                    if (entitys == null || entitys.Count == 0)
                                    {
                                        rdgVATJMSSB_MX1.SetCellValue(strKeyAndValue[0], "1", row);
                                        string strJMXZDMMC_CCBL = "";
                                        if (strKeyAndValue.Count() > 2)
                                        {
                                            strJMXZDMMC_CCBL = strKeyAndValue[2];
                                        }
                                        // Column 2 keeps the name and the optional third part
                                        // joined by '|'. For a result of "A|B", column 1 becomes
                                        // "A" and column 2 becomes "B|".
                                        rdgVATJMSSB_MX1.SetCellValue(strKeyAndValue[1] + "|" + strJMXZDMMC_CCBL, "2", row);
                                        ChangeButtonStatus("0");
                                    }
                                    else
                                    {
                                        // A code already used on another live row is rejected with
                                        // a message, and this row keeps its old values.
                                        Common.ShowMesssgeBoxMibeto("《增值税减免申报明细表》减免性质不能重复选择！");
                                    }
                                }

                            }
                            else
                            {
                                // A picker result with fewer than two parts empties both the code
                                // and the name cell.
                                rdgVATJMSSB_MX1.SetCellValue("", "1", row);
                                rdgVATJMSSB_MX1.SetCellValue("", "2", row);
                            }

                        }
                    }
                }
            }
            #region "catch"
            catch (Exception ex)
            {
                throw ex;
            }
            #endregion
            return null;
        }

        /// <summary>
        /// 免税申报方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private Boolean? VATDerateExemptionItemClick(object sender, EventArgs e)
        {
            try
            {
                if (sender is TextBlock)
                {
                    string tag = (sender as TextBlock).Tag as string;
                    string row = (sender as TextBlock).Name.Split('_')[2];
                    string col = (sender as TextBlock).Name.Split('_')[1];
                    string sszthw = (sender as TextBlock).Name.Split('_')[3];
                    string Name = (sender as TextBlock).Name;

                    string codeValue = rdgVATJMSSB_MX2.GetCellValue("1", row);
                    string name_1 = rdgVATJMSSB_MX2.GetCellValue("2", row);

                    if (Name.IndexOf("JCVATJMSSBMX2") > 0)
                    {
                        if (col == "1" || col == "2")//当光标移入“减恩省代码名称”列时，打开页面
                        {
                            // This handler reuses the same str_ZZS_PZZLDM value as the relief
                            // picker but passes the exemption dictionary InitdicForMS.
                            str_ZZS_PZZLDM = "BDA0610606";
                            JionTheCodeAndNameWindow jionTheCodeAndNameWindow = new JionTheCodeAndNameWindow(InitdicForMS, codeValue + "&" + name_1, "增值税免税性质代码及名称", "免税性质代码", "免税性质名称", str_ZZS_PZZLDM);
                            jionTheCodeAndNameWindow.ShowDialog();
                            string[] strKeyAndValue = jionTheCodeAndNameWindow.ReturnValue.Split('|');
                            // Like the relief dialog, this one needs two or more parts; any
                            // extra part is carried into column 2 as "name|extra".
                            if (strKeyAndValue != null && strKeyAndValue.Count() >= 2)
                            {
                                // Unlike the relief grid, this grid has no same-code or duplicate
                                // check, so any valid result overwrites the row, even one that
                                // repeats another row's code.
                                rdgVATJMSSB_MX2.SetCellValue(strKeyAndValue[0], "1", row);
                                string strJMXZDMMC_CCBL = "";
                                if (strKeyAndValue.Count() > 2)
                                {
                                    strJMXZDMMC_CCBL = strKeyAndValue[2];
                                }
                                rdgVATJMSSB_MX2.SetCellValue(strKeyAndValue[1] + "|" + strJMXZDMMC_CCBL, "2", row);
                                ChangeButtonStatus("0");
                            }
                            else
                            {
                                // A picker result with fewer than two parts clears this row's code
                                // and name.
                                rdgVATJMSSB_MX2.SetCellValue("", "1", row);
                                rdgVATJMSSB_MX2.SetCellValue("", "2", row);
                            }
                        }
                    }
                }
            }
            #region "catch"
            catch (Exception ex)
            {
                throw ex;
            }
            #endregion
            return null;
        }

        /// <summary>
        /// 服务业扣除项目金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private Boolean? VATYSXMItemClick(object sender, EventArgs e)
        {
            try
            {
                if (sender is TextBlock)
                {
                    string tag = (sender as TextBlock).Tag as string;
                    string row = (sender as TextBlock).Name.Split('_')[2];
                    string col = (sender as TextBlock).Name.Split('_')[1];
                    string sszthw = (sender as TextBlock).Name.Split('_')[3];
                    string Name = (sender as TextBlock).Name;

                    string codeValue = rdgVATYGZSFFXCSMX.GetCellValue("1", row);
                    string name_1 = rdgVATYGZSFFXCSMX.GetCellValue("2", row);

                    // Row numbers index this list of non-deleted entities, so row N maps to the
                    // Nth live entity. A row number at or beyond the count throws
                    // ArgumentOutOfRangeException.
                    List<JC_YGZSFFXCSMXEntity> listYGZSFFXCSMXEntitysByBlock = rdgVATYGZSFFXCSMX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();

                    string qcye = null;
                    // A row whose code and name both read "0" is treated as having no earlier
                    // choice. The picker then opens with a null key; otherwise it gets the key
                    // stored on the row's entity.
                    if (codeValue == "0" && name_1 == "0")
                    {
                        qcye = null;
                    }
                    else
                    {
                        qcye = listYGZSFFXCSMXEntitysByBlock[Convert.ToInt32(row)].YYS_YYXMZJ;
                    }




                    if (Name.IndexOf("JCYGZSFFXCSMX") > 0)
                    {
                        if (col == "1" || col == "2")//当光标移入“营业税项目代码名称”列时，打开页面
                        {
                            // The picker offers listCSGLYS and returns the ZJ key of the chosen
                            // item.
                            JionTheYSXMCodeAndNameWindow ChoiceWindow = new JionTheYSXMCodeAndNameWindow(listCSGLYS, qcye);
                            ChoiceWindow.ShowDialog();

                            // The returned key is matched against ZJ. When nothing matches, for
                            // example after the picker is closed with no choice, columns 1 to 4
                            // and the stored key are cleared.
                            IEnumerable<US_CSGLEntity> curSel = listCSGLYS.Where(p => p.ZJ == ChoiceWindow.ReturnValue);
                            if (curSel != null && curSel.Count() > 0)
                            {
                                // Choosing the entry the row already holds changes nothing.
                                if (curSel.First().ZJ != qcye)
                                {
                                    // Both rates come from percent text with '%' removed, divided
                                    // by 100 and rounded to two places. For example, "17%" becomes
                                    // 17 / 100 = 0.17 and is written as "0.17". double.Parse uses
                                    // the current culture and throws on text it cannot read.
                                    string zzssl = Math.Round(double.Parse(curSel.First().SCSJ.Replace("%", "")) / 100, 2).ToString();
                                    string yyssl = Math.Round(double.Parse(curSel.First().SCBYSJ.Replace("%", "")) / 100, 2).ToString();

                                    List<VATYGZSFMXB> listVATYGZSFMXB = new List<VATYGZSFMXB>();
                                    // Prepayment details are matched on item code and on both rate
                                    // strings exactly as formatted above. The opening balance in
                                    // column 12 comes from the first match, or is "0" when none is
                                    // found or the details are null.
                                    if (PrepaymentCollectionDetails != null)
                                        listVATYGZSFMXB = PrepaymentCollectionDetails.Where(p => p.zspm_dm == curSel.First().SCBM && p.zzssl == zzssl && p.yyssl == yyssl).ToList();
                                    if (listVATYGZSFMXB != null && listVATYGZSFMXB.Count > 0)
                                    {
                                        //期初余额
                                        rdgVATYGZSFFXCSMX.SetCellValue(listVATYGZSFMXB.First().qcye, "12", row, true, true);
                                    }
                                    else
                                    {
                                        //期初余额
                                        rdgVATYGZSFFXCSMX.SetCellValue("0", "12", row, true, true);
                                    }
                                    // Code, name and the two rates fill columns 1 to 4 of the
                                    // clicked row.
                                    rdgVATYGZSFFXCSMX.SetCellValue(curSel.First().SCBM, "1", row);
                                    rdgVATYGZSFFXCSMX.SetCellValue(curSel.First().SCMC, "2", row);
                                    rdgVATYGZSFFXCSMX.SetCellValue(zzssl, "3", row, true, true);
                                    rdgVATYGZSFFXCSMX.SetCellValue(yyssl, "4", row, true, true);
                                    // The chosen key is stored on the entity, so the next
                                    // double-click on this row opens the picker with it.
                                    listYGZSFFXCSMXEntitysByBlock[Convert.ToInt32(row)].YYS_YYXMZJ = ChoiceWindow.ReturnValue;

                                    ChangeButtonStatus("0");
                                }
                            }
                            else
                            {
                                rdgVATYGZSFFXCSMX.SetCellValue("", "1", row);
                                rdgVATYGZSFFXCSMX.SetCellValue("", "2", row);
                                rdgVATYGZSFFXCSMX.SetCellValue("", "3", row);
                                rdgVATYGZSFFXCSMX.SetCellValue("", "4", row);
                                listYGZSFFXCSMXEntitysByBlock[Convert.ToInt32(row)].YYS_YYXMZJ = "";
                            }
                        }
                    }
                }
            }
            #region "catch"
            catch (Exception ex)
            {
                throw ex;
            }
            #endregion
            return null;
        }

        #endregion

        #region "单元格事件"

        /// <summary>
        /// 动态添加或删除行。
        /// </summary>
        /// <param name="reportname">报表标识</param>
        /// <param name="deleteoradd">删除或添加行的标识(Delete_删除，Add_增加）</param>
        /// <returns></returns>
        public Boolean? DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {
                // Every case, including the default, makes the same call, so the result does not
                // depend on reportname or deleteoradd; the method always returns null.
                switch (reportname)
                {
                    case "VATYGZSFFXCSMXB":
                        ChangeButtonStatus("0");
                        break;
                    case "VATJMSSB_MX1":
                        ChangeButtonStatus("0");
                        break;
                    case "VATJMSSB_MX2":
                        ChangeButtonStatus("0");
                        break;
                    default:
                        ChangeButtonStatus("0");
                        break;
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 当光标离开单元格时触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public Boolean? CellLostFocus(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return null;
        }

        /// <summary>
        /// 单元格内值发生变化时触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public Boolean? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                //设置状态
                filingStatus = "0";
                ChangeButtonStatus("0");


                Int32 intCurrentValue = 0;
                List<String> formulaCellNames = new List<String>();

                TextBox tb = sender as TextBox;
                if (tb != null)
                {
                    // TextBox names use a different order from the TextBlock names in the
                    // double-click handlers: here part 1 is the row, part 2 the column and part 3
                    // the grid name.
                    string col = tb.Name.Split('_')[2];
                    string row = tb.Name.Split('_')[1];
                    string tbName = tb.Name.Split('_')[3];

                    switch (tbName)
                    {
                        case "JCBQDKJXM1":
                            break;

                    }
                }
                ComboBox cmb = sender as ComboBox;
                if (cmb != null)
                {
                    int cmbIndex = cmb.SelectedIndex;
                }
                CheckBox cbox = sender as CheckBox;
            }
            #region "catch"
            catch (Exception ex)
            {
                throw ex;
            }
            #endregion
            return null;
        }
        #endregion

        #region "附列资料逻辑修改"
        /// <summary>
        /// 增值税预付纳税申报表次级表格 扩展逻辑实现  row从0开始 
        /// </summary>
        /// <param name="csglzj"></param>
        /// <param name="row"></param>
        public void ISShowCell(string csglzj, string row)
        {
            try
            {
                // A null or empty key leaves the row's read-only state and tooltips as they were.
                if (!string.IsNullOrEmpty(csglzj))
                {
                    // First() throws InvalidOperationException when no ZJ matches. The catch below
                    // reports it, and the cell states stay unchanged.
                    US_CSGLEntity curSel = listCSGLYS.Where(p => p.ZJ == csglzj).First();
                    if (curSel != null)
                    {
                        // When BY1 is "N", column 8 is zeroed, locked and given a tooltip. Any
                        // other value, null included, unlocks it and clears the tooltip. The
                        // tooltip counts rows from 1, so row "0" is shown as row 1.
                        if (curSel.BY1 == "N")//差额征收 Y是N否
                        {
                            rdgVATYGZSFFXCSMX.SetCellValue("0", "8", row, true, true);
                            rdgVATYGZSFFXCSMX.SetCellIsReadOnly("8", row.ToString(), true);
                            rdgVATYGZSFFXCSMX.SetCellTooltip("8", row.ToString(), "税务系统中获取的“增值税差额征收标记”为“否”，不能填写第" + (Convert.ToInt32(row) + 1).ToString() + "行4列");
                        }
                        else
                        {
                            rdgVATYGZSFFXCSMX.SetCellIsReadOnly("8", row.ToString(), false);
                            rdgVATYGZSFFXCSMX.SetCellTooltip("8", row.ToString(), "");
                        }


                        // BY2 works the same way for columns 12 and 13, which are zeroed and
                        // locked together when it is "N".
                        if (curSel.BY2 == "N")//差额征收 Y是N否
                        {
                            rdgVATYGZSFFXCSMX.SetCellValue("0", "12", row, true, true);
                            rdgVATYGZSFFXCSMX.SetCellIsReadOnly("12", row.ToString(), true);
                            rdgVATYGZSFFXCSMX.SetCellTooltip("12", row.ToString(), "税务系统中获取的“营业税差额征收标记”为“否”，不能填写第" + (Convert.ToInt32(row) + 1).ToString() + "行8列");

                            rdgVATYGZSFFXCSMX.SetCellValue("0", "13", row, true, true);
                            rdgVATYGZSFFXCSMX.SetCellIsReadOnly("13", row.ToString(), true);
                            rdgVATYGZSFFXCSMX.SetCellTooltip("13", row.ToString(), "税务系统中获取的“营业税差额征收标记”为“否”，不能填写第" + (Convert.ToInt32(row) + 1).ToString() + "行9列");
                        }
                        else
                        {
                            rdgVATYGZSFFXCSMX.SetCellIsReadOnly("12", row.ToString(), false);
                            rdgVATYGZSFFXCSMX.SetCellIsReadOnly("13", row.ToString(), false);

                            rdgVATYGZSFFXCSMX.SetCellTooltip("12", row.ToString(), "");
                            rdgVATYGZSFFXCSMX.SetCellTooltip("13", row.ToString(), "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods here, errors are shown to the user in a message box
                // instead of being rethrown.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 一行的报盈公式
        /// </summary>
        /// <param name="row"></param>
        public void CellGS(string row)
        {
            // Column 3 is parsed only when it is non-empty. Non-numeric text throws
            // FormatException to the caller, because this method has no catch.
            if (!string.IsNullOrEmpty(rdgVATYGZSFFXCSMX.GetCellValue("3", row)))
            {
                double.Parse(rdgVATYGZSFFXCSMX.GetCellValue("3", row));
            }
        }

        #endregion

        #region "发票明细"
        /// <summary>
        /// 取得申报所属期内的进项、销项发票明细
        /// </summary>
        private void GetFpmx()
        {
            //进项发票明细请求报文
            Dictionary<string, string> dicJxfpHeader = new Dictionary<string, string>();
            // The request header carries a comment, a service id, the selected company's djxh and
            // the period bounds as yyyy-MM-dd strings, and is turned into XML by
            // Common.GetXmlInCreateXml.
            dicJxfpHeader.Add("comment", "进项发票明细请求报文");
            dicJxfpHeader.Add("sid", "HXZG.ZZS.JXFPMXCX");
            dicJxfpHeader.Add("djxh", App.SelectedQYXX.QYBZZD_1);
            dicJxfpHeader.Add("rzrqq", declarationPeriodStart.ToString("yyyy-MM-dd"));
            dicJxfpHeader.Add("rzrqz", declarationPeriodEnd.ToString("yyyy-MM-dd"));
            string xmlJxfp = Common.GetXmlInCreateXml(dicJxfpHeader);

            //销项发票明细请求报文
            Dictionary<string, string> dicXxfpHeader = new Dictionary<string, string>();
            // The output-invoice request uses kprqq/kprqz as its date keys where the input request
            // uses rzrqq/rzrqz; the period bounds are the same.
            dicXxfpHeader.Add("comment", "销项发票明细请求报文");
            dicXxfpHeader.Add("sid", "HXZG.ZZS.XXFPMXCX");
            dicXxfpHeader.Add("djxh", App.SelectedQYXX.QYBZZD_1);
            dicXxfpHeader.Add("kprqq", declarationPeriodStart.ToString("yyyy-MM-dd"));
            dicXxfpHeader.Add("kprqz", declarationPeriodEnd.ToString("yyyy-MM-dd"));
            string xmlXxfp = Common.GetXmlInCreateXml(dicXxfpHeader);

            // Both request messages are passed together with immediateRefundMark. The returned
            // dictionary is expected to hold "Jxfpmx" and "Xxfpmx", and a missing key throws
            // KeyNotFoundException.
            RetDic = Common.ParseFpXml_171007(xmlJxfp, xmlXxfp, immediateRefundMark);
            // An entry of a different type becomes null through "as" rather than throwing.
            Jxfpmx = RetDic["Jxfpmx"] as List<Mibeto.KJPT.ClientEntity.FpmxEntity.SB_YBNSR_ZZSGJBEntity>;
            OutputInvoiceItems = RetDic["Xxfpmx"] as List<Mibeto.KJPT.ClientEntity.FpmxEntity.SB_YBNSR_ZZSGJBEntity>;

            // The report key depends on str_ZZS_PZZLDM, so it reflects whatever value that field
            // holds when this method runs, including one set by the relief or exemption pickers.
            string reportKey = Common.GetApplyReportKey(str_ZZS_PZZLDM, Convert.ToDateTime(declarationPeriodStart), Convert.ToDateTime(declarationPeriodEnd));
            // The filter entity sets only CZWDBH, and the returned records are stored in YGJList.
            YGJList = ServerConfigManager.ScreenSB_YBNSR_ZZSGJB(new Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSGJBEntity() { CZWDBH = reportKey });
        }
        #endregion
    }
}
