/*
 * Builds the print data for the form-list report of the annual income tax return. It takes each
 * form code and title from a fixed table and looks up the radio button named after the code in
 * this control. It writes a checked or unchecked symbol into a row of a BiaoDanDataTable for each
 * form. It then adds a PrintPreviewEntity that pairs that table with the RDLC layout to the
 * caller's dictionary.
 */
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// Adds one entry to listReport and returns the same dictionary. Dictionary.Add throws if
        /// the key "表单" is already present, so this runs once per dictionary. SSQQ and SSQZ are not
        /// read here.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA00000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {

                // Resolved against the application base directory. The same path is stored later
                // as the entry's ReportPath.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDSNBRdlc\AnnualIncomeTax\Rp_BiaoDan.rdlc";
                AddRdlcToMemoryStream(rdlcPath);

                List<CellEntity> cells = new List<CellEntity>();

                // Each row gets one of these symbols in its YES column and the other in its NO
                // column.
                string YES = "☑";
                string NO = "□";

                // Both lists are filled in dic's enumeration order, so index ou in the second loop
                // pairs each form with its own buttons.
                List<RadioButton> rbs1 = new List<RadioButton>();
                List<RadioButton> rbs2 = new List<RadioButton>();

                // Each key is a form code, used both to find the control and as BDBH. Each value
                // is the printed title, and its leading spaces carry into BDMC and indent the
                // title.
                Dictionary<string, string> dic = new Dictionary<string, string>
                {
            { "A000000","企业基础信息表"},
            {"A100000","中华人民共和国企业所得税年度纳税申报表（A类）" },
            {"A101010","    一般企业收入明细表" },
            {"A101020","    金融企业收入明细表" },
            {"A102010", "    一般企业成本支出明细表"},
            {"A102020","    金融企业支出明细表" },
            {"A103000","    事业单位、民间非营利组织收入、支出明细表" },
            {"A104000","    期间费用明细表" },
            {"A105000","    纳税调整项目明细表"},
            {"A105010","        视同销售和房地产开发企业特定业务纳税调整明细表"},
            {"A105020","        未按权责发生制确认收入纳税调整明细表"},
            {"A105030","        投资收益纳税调整明细表" },
            {  "A105040","        专项用途财政性资金纳税调整明细表"},
            {"A105050","        职工薪酬纳税调整明细表" },
            {"A105060","        广告费和业务宣传费跨年度纳税调整明细表" },
            {"A105070","        捐赠支出纳税调整明细表" },
            {  "A105080","        资产折旧、摊销情况及纳税调整明细表" },
            {"A105081","            固定资产加速折旧、扣除明细表" },
            {"A105090","        资产损失税前扣除及纳税调整明细表" },
            {"A105091","            资产损失（专项申报）税前扣除及纳税调整明细表"},
            {"A105100","        企业重组纳税调整明细表" },
            {"A105110","        政策性搬迁纳税调整明细表" },
            {"A105120","        特殊行业准备金纳税调整明细表" },
            {"A106000","    企业所得税弥补亏损明细表"},
            {"A107010","    免税、减计收入及加计扣除优惠明细表" },
            {"A107011","        符合条件的居民企业之间的股息、红利等权益性投资收益优惠明细表" },
            {"A107012","        综合利用资源生产产品取得的收入优惠明细表" },
            {"A107013","        金融、保险等机构取得的涉农利息、保费收入优惠明细表" },
            {"A107014","        研发费用加计扣除优惠明细表" },
            {"A107020","    所得减免优惠明细表" },
            {"A107030","    抵扣应纳税所得额明细表" },
            {"A107040","    减免所得税优惠明细表" },
            {"A107041","        高新技术企业优惠情况及明细表" },
            {"A107042","        软件、集成电路企业优惠情况及明细表" },
            {"A107050","    税额抵免优惠明细表" },
            {"A108000","    境外所得税收抵免明细表"},
            {"A108010","        境外所得纳税调整后所得明细表" },
            {"A108020","        境外分支机构弥补亏损明细表"},
            {"A108030","        跨年度结转抵免境外所得税明细表" },
            {"A109000","    跨地区经营汇总纳税企业年度分摊企业所得税明细表" },
            {"A109010","        企业所得税汇总纳税分支机构所得税分配表" },
                };

                foreach (var item in dic)
                {
                    RadioButton rbY = new RadioButton();
                    RadioButton rbN = new RadioButton();

                    // The control is found by name, for example "A105050TB" for key A105050.
                    rbY = this.FindName(item.Key + "TB") as RadioButton;

                    // IsChecked is a nullable bool, so an indeterminate (null) state counts as
                    // unchecked. For example, an unchecked A101020 gets "□" in YES and "☑" in NO.
                    if (rbY.IsChecked == true)
                    {
                        rbY.Tag = YES;
                        rbN.Tag = NO;
                    }
                    else
                    {
                        rbY.Tag = NO;
                        rbN.Tag = YES;
                    }

                    rbs1.Add(rbY);
                    rbs2.Add(rbN);
                }

                #region 报单
                Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.BiaoDanDataTableDataTable bt = new Mibeto.KJPT.Client.SDSNB.PrintWindow.dsAnnualIncomeTax.BiaoDanDataTableDataTable();

                // Advances once per row, in step with the enumeration of dic.
                int ou = 0;

                #region bt

                foreach (var item in dic)
                {
                    // NewRow gives a row with the table's columns, but the row is not in the table
                    // until Rows.Add.
                    var row1 = bt.NewRow();

                    // A key equal to this literal is written with an empty BDBH. Every other key
                    // is used as its own code.
                    if (item.Key !="YFXMKJJKCYJKFFYQKSJB")
                    {
                        row1["BDBH"] = item.Key;
                    }
                    else
                    {
                        row1["BDBH"] = "";
                    }
                    row1["BDMC"] = item.Value;
                    row1["YES"] = rbs1[ou].Tag;
                    row1["NO"] = rbs2[ou].Tag;

                    ou = ou + 1;

                    bt.Rows.Add(row1);
                }
                // Adding the table to a DataSet makes ds1.Tables[0] this same table, bt.
                System.Data.DataSet ds1 = new System.Data.DataSet();
                ds1.Tables.Add(bt);
                #endregion
                // The table is passed as a cell value under the parameter name "BiaoDanDataTable",
                // with type DatasSet.
                cells.Add(new CellEntity { ParameterName = "BiaoDanDataTable", CellValue = ds1.Tables[0], CellDataType = DataType.DatasSet });

                #endregion


                // Uses "表单" as both the dictionary key and the ReportName.
                listReport.Add("表单", new PrintPreviewEntity { ReportPath = rdlcPath, CellEntities = cells, ReportName = "表单" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



    }
}
