/*
 * Turns what the user entered in the annual income tax control into printable report data for
 * three forms: A000000, A100000 and A101010. Each Fill method copies values from grid data sources
 * and form controls into typed DataTables from dsAnnualIncomeTax. It wraps each table in its own
 * DataSet, lists the tables as CellEntity items, and adds one PrintPreviewEntity under a fixed key
 * to the dictionary passed in, which it then returns. Because the methods share that dictionary, a
 * caller can chain them to collect several reports, but each key can be added only once. The
 * A000000 method also writes a box glyph into each choice control's Tag and then reads those Tags
 * back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Controls;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.Client.ServiceHandle;
using Microsoft.Reporting.WinForms;


namespace Mibeto.KJPT.Client
{
    public partial class UCAnnualIncomeTax : UserControl
    {
        #region A000000企业基本情况表行转列
        /// <summary>
        /// Builds the four tables for the A000000 report. MX1 and MX2 come from two grids' bound
        /// lists, MX3 is a single row of glyphs and text box values, and MX4 is a single row of
        /// declaration fields. It first stamps a glyph into every relevant choice control's Tag and
        /// then builds the rows from those Tags, so the stamping must finish before the MX3 and MX4
        /// rows are filled. The returned dictionary is the same instance passed in, now holding one
        /// more entry keyed by the report title.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA000000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Holds the four tables in the order they are added, for the PrintPreviewEntity
                // built at the end.
                List<CellEntity> listCells = new List<CellEntity>();
                // These two glyph strings are the only values ever put in a Tag here, so the
                // report shows a box symbol rather than a true/false value: a checked control gets
                // SelectBox and any other control gets NotSelectBox.
                string SelectBox = "☑";
                string NotSelectBox = "□";
                // IsChecked is a nullable bool, so comparing it with true sends both false and an
                // indeterminate null to the unchecked branch. The Tag written here stays on the
                // control after printing, but every call overwrites it, so the glyph always
                // matches the state at the latest print.
                if (A000000ZCSB.IsChecked == true)
                {
                    A000000ZCSB.Tag = SelectBox;
                }
                else
                {
                    A000000ZCSB.Tag = NotSelectBox;
                }

                // The three 101 options are stamped one by one, and nothing in this method limits
                // how many are checked. Any exclusivity comes from the controls themselves, and
                // the printed row shows whatever they hold, whether that is one tick, several or
                // none.
                if (A000000_101_ISZJG.IsChecked == true)
                {
                    A000000_101_ISZJG.Tag = SelectBox;
                }
                else
                {
                    A000000_101_ISZJG.Tag = NotSelectBox;
                }

                if (A000000_101_ISABLJNZJG.IsChecked == true)
                {
                    A000000_101_ISABLJNZJG.Tag = SelectBox;
                }
                else
                {
                    A000000_101_ISABLJNZJG.Tag = NotSelectBox;
                }

                if (A000000_101_NOT.IsChecked == true)
                {
                    A000000_101_NOT.Tag = SelectBox;
                }
                else
                {
                    A000000_101_NOT.Tag = NotSelectBox;
                }

                if (A000000_106_ISJWZZKGJMQY.IsChecked == true)
                {
                    A000000_106_ISJWZZKGJMQY.Tag = SelectBox;
                }
                else
                {
                    A000000_106_ISJWZZKGJMQY.Tag = NotSelectBox;
                }

                if (A000000_106_NOTJWZZKGJMQY.IsChecked == true)
                {
                    A000000_106_NOTJWZZKGJMQY.Tag = SelectBox;
                }
                else
                {
                    A000000_106_NOTJWZZKGJMQY.Tag = NotSelectBox;
                }

                if (rbA000000_107_ISCSGJXZHJZHY.IsChecked == true)
                {
                    rbA000000_107_ISCSGJXZHJZHY.Tag = SelectBox;
                }
                else
                {
                    rbA000000_107_ISCSGJXZHJZHY.Tag = NotSelectBox;
                }

                if (rbA000000_107_NOCSGJXZHJZHY.IsChecked == true)
                {
                    rbA000000_107_NOCSGJXZHJZHY.Tag = SelectBox;
                }
                else
                {
                    rbA000000_107_NOCSGJXZHJZHY.Tag = NotSelectBox;
                }

                if (rbA000000_108_ISCZJWGLJY.IsChecked == true)
                {
                    rbA000000_108_ISCZJWGLJY.Tag = SelectBox;
                }
                else
                {
                    rbA000000_108_ISCZJWGLJY.Tag = NotSelectBox;
                }

                if (rbA000000_108_NOTCZJWGLJY.IsChecked == true)
                {
                    rbA000000_108_NOTCZJWGLJY.Tag = SelectBox;
                }
                else
                {
                    rbA000000_108_NOTCZJWGLJY.Tag = NotSelectBox;
                }

                if (rbA000000_109_ISSSGSJN.IsChecked == true)
                {
                    rbA000000_109_ISSSGSJN.Tag = SelectBox;
                }
                else
                {
                    rbA000000_109_ISSSGSJN.Tag = NotSelectBox;
                }

                if (rbA000000_109_ISSSGSJW.IsChecked == true)
                {
                    rbA000000_109_ISSSGSJW.Tag = SelectBox;
                }
                else
                {
                    rbA000000_109_ISSSGSJW.Tag = NotSelectBox;
                }

                if (rbA000000_109_NOTSSGS.IsChecked == true)
                {
                    rbA000000_109_NOTSSGS.Tag = SelectBox;
                }
                else
                {
                    rbA000000_109_NOTSSGS.Tag = NotSelectBox;
                }

                // Each of the seventeen 201 controls ends up in its own XM_201_n column below,
                // matched by control name. When an option is added or removed, both this stamping
                // list and the column assignments must change together.
                if (rbA000000_201_ISYBQY.IsChecked == true)
                {
                    rbA000000_201_ISYBQY.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISYBQY.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISYH.IsChecked == true)
                {
                    rbA000000_201_ISYH.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISYH.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISZJ.IsChecked == true)
                {
                    rbA000000_201_ISZJ.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISZJ.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISBX.IsChecked == true)
                {
                    rbA000000_201_ISBX.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISBX.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISDB.IsChecked == true)
                {
                    rbA000000_201_ISDB.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISDB.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISQYKJZD.IsChecked == true)
                {
                    rbA000000_201_ISQYKJZD.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISQYKJZD.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISXQYKJZZ.IsChecked == true)
                {
                    rbA000000_201_ISXQYKJZZ.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISXQYKJZZ.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISSYDWKJZD.IsChecked == true)
                {
                    rbA000000_201_ISSYDWKJZD.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISSYDWKJZD.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISKXSYDWKJZD.IsChecked == true)
                {
                    rbA000000_201_ISKXSYDWKJZD.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISKXSYDWKJZD.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISYYKJZD.IsChecked == true)
                {
                    rbA000000_201_ISYYKJZD.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISYYKJZD.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISGDXXKJZD.IsChecked == true)
                {
                    rbA000000_201_ISGDXXKJZD.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISGDXXKJZD.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISZXXKJZD.IsChecked == true)
                {
                    rbA000000_201_ISZXXKJZD.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISZXXKJZD.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISCPJGKJZD.IsChecked == true)
                {
                    rbA000000_201_ISCPJGKJZD.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISCPJGKJZD.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISMJFYLZZKJZD.IsChecked == true)
                {
                    rbA000000_201_ISMJFYLZZKJZD.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISMJFYLZZKJZD.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISCJTJJZZKJZD.IsChecked == true)
                {
                    rbA000000_201_ISCJTJJZZKJZD.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISCJTJJZZKJZD.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISLCZYHZSCWKJZD.IsChecked == true)
                {
                    rbA000000_201_ISLCZYHZSCWKJZD.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISLCZYHZSCWKJZD.Tag = NotSelectBox;
                }

                if (rbA000000_201_ISQT.IsChecked == true)
                {
                    rbA000000_201_ISQT.Tag = SelectBox;
                }
                else
                {
                    rbA000000_201_ISQT.Tag = NotSelectBox;
                }

                // The 204 and 205 groups each have a yes control and a no control. Both are
                // stamped, so the printout shows the pair as two separate boxes.
                if (rbA000000_204_ISRMB.IsChecked == true)
                {
                    rbA000000_204_ISRMB.Tag = SelectBox;
                }
                else
                {
                    rbA000000_204_ISRMB.Tag = NotSelectBox;
                }

                if (rbA000000_204_NORMB.IsChecked == true)
                {
                    rbA000000_204_NORMB.Tag = SelectBox;
                }
                else
                {
                    rbA000000_204_NORMB.Tag = NotSelectBox;
                }

                if (rbA000000_205_ISKJZCHGJFSBF.IsChecked == true)
                {
                    rbA000000_205_ISKJZCHGJFSBF.Tag = SelectBox;
                }
                else
                {
                    rbA000000_205_ISKJZCHGJFSBF.Tag = NotSelectBox;
                }

                if (rbA000000_205_NOTKJZCHGJFSBF.IsChecked == true)
                {
                    rbA000000_205_NOTKJZCHGJFSBF.Tag = SelectBox;
                }
                else
                {
                    rbA000000_205_NOTKJZCHGJFSBF.Tag = NotSelectBox;
                }

                // The 206 and 207 controls use a cb prefix rather than rb but are stamped the same
                // way. Each one gets its own column below, five for 206 and eight for 207, so each
                // box prints its own control's state.
                if (cbA000000_206_NXPJF.IsChecked == true)
                {
                    cbA000000_206_NXPJF.Tag = SelectBox;
                }
                else
                {
                    cbA000000_206_NXPJF.Tag = NotSelectBox;
                }

                if (cbA000000_206_GZLF.IsChecked == true)
                {
                    cbA000000_206_GZLF.Tag = SelectBox;
                }
                else
                {
                    cbA000000_206_GZLF.Tag = NotSelectBox;
                }

                if (cbA000000_206_SBYEDJF.IsChecked == true)
                {
                    cbA000000_206_SBYEDJF.Tag = SelectBox;
                }
                else
                {
                    cbA000000_206_SBYEDJF.Tag = NotSelectBox;
                }
                if (cbA000000_206_NSZHF.IsChecked == true)
                {
                    cbA000000_206_NSZHF.Tag = SelectBox;
                }
                else
                {
                    cbA000000_206_NSZHF.Tag = NotSelectBox;
                }
                if (cbA000000_206_QT.IsChecked == true)
                {
                    cbA000000_206_QT.Tag = SelectBox;
                }
                else
                {
                    cbA000000_206_QT.Tag = NotSelectBox;
                }

                if (cbA000000_207_XJXCF.IsChecked == true)
                {
                    cbA000000_207_XJXCF.Tag = SelectBox;
                }
                else
                {
                    cbA000000_207_XJXCF.Tag = NotSelectBox;
                }

                if (cbA000000_207_YDJQPJF.IsChecked == true)
                {
                    cbA000000_207_YDJQPJF.Tag = SelectBox;
                }
                else
                {
                    cbA000000_207_YDJQPJF.Tag = NotSelectBox;
                }

                if (cbA000000_207_YMYCJQPJF.IsChecked == true)
                {
                    cbA000000_207_YMYCJQPJF.Tag = SelectBox;
                }
                else
                {
                    cbA000000_207_YMYCJQPJF.Tag = NotSelectBox;
                }

                if (cbA000000_207_GBJJF.IsChecked == true)
                {
                    cbA000000_207_GBJJF.Tag = SelectBox;
                }
                else
                {
                    cbA000000_207_GBJJF.Tag = NotSelectBox;
                }

                if (cbA000000_207_MLLF.IsChecked == true)
                {
                    cbA000000_207_MLLF.Tag = SelectBox;
                }
                else
                {
                    cbA000000_207_MLLF.Tag = NotSelectBox;
                }

                if (cbA000000_207_LSJF.IsChecked == true)
                {
                    cbA000000_207_LSJF.Tag = SelectBox;
                }
                else
                {
                    cbA000000_207_LSJF.Tag = NotSelectBox;
                }

                if (cbA000000_207_JFCBF.IsChecked == true)
                {
                    cbA000000_207_JFCBF.Tag = SelectBox;
                }
                else
                {
                    cbA000000_207_JFCBF.Tag = NotSelectBox;
                }

                if (cbA000000_207_QT.IsChecked == true)
                {
                    cbA000000_207_QT.Tag = SelectBox;
                }
                else
                {
                    cbA000000_207_QT.Tag = NotSelectBox;
                }

                // Groups 208 (two options) and 209 (three options) finish the stamping. After this
                // point every control whose Tag is read into MX3 or MX4 holds one of the two
                // glyphs.
                if (rbA000000_208_BDF.IsChecked == true)
                {
                    rbA000000_208_BDF.Tag = SelectBox;
                }
                else
                {
                    rbA000000_208_BDF.Tag = NotSelectBox;
                }

                if (rbA000000_208_ZJHXF.IsChecked == true)
                {
                    rbA000000_208_ZJHXF.Tag = SelectBox;
                }
                else
                {
                    rbA000000_208_ZJHXF.Tag = NotSelectBox;
                }

                if (rbA000000_209_YFSKF.IsChecked == true)
                {
                    rbA000000_209_YFSKF.Tag = SelectBox;
                }
                else
                {
                    rbA000000_209_YFSKF.Tag = NotSelectBox;
                }

                if (rbA000000_209_ZCFZBZWF.IsChecked == true)
                {
                    rbA000000_209_ZCFZBZWF.Tag = SelectBox;
                }
                else
                {
                    rbA000000_209_ZCFZBZWF.Tag = NotSelectBox;
                }

                if (rbA000000_209_QT.IsChecked == true)
                {
                    rbA000000_209_QT.Tag = SelectBox;
                }
                else
                {
                    rbA000000_209_QT.Tag = NotSelectBox;
                }

                // Each grid's DataSource is read as a typed list. If a grid has no list, the Count
                // calls below throw, and the exception leaves through the catch.
                List<M_SB_SDSNBA000000MX1Entity> listA000000MX1 = this.rdgM_SB_SDSNBA000000MX1.DataSource;
                List<M_SB_SDSNBA000000MX2Entity> listA000000MX2 = this.rdgM_SB_SDSNBA000000MX2.DataSource;
                // Fresh, empty typed tables are created on every call, so nothing carries over
                // between prints. MX3 and MX4 each receive exactly one row.
                dsAnnualIncomeTax.A000000MX1DataTableDataTable dtA000000MX1 = new dsAnnualIncomeTax.A000000MX1DataTableDataTable();
                dsAnnualIncomeTax.A000000MX2DataTableDataTable dtA000000MX2 = new dsAnnualIncomeTax.A000000MX2DataTableDataTable();
                dsAnnualIncomeTax.A000000DataTableMX3DataTable dtA000000MX3 = new dsAnnualIncomeTax.A000000DataTableMX3DataTable();
                dsAnnualIncomeTax.A000000DataTableMX4DataTable dtA000000MX4 = new dsAnnualIncomeTax.A000000DataTableMX4DataTable();




                // Adds one MX1 row per list entry, in list order. An empty list gives an empty
                // table, which is still passed to the report.
                for (int i = 0; i < listA000000MX1.Count; i++)
                {
                    DataRow dataRow = dtA000000MX1.NewRow();
                    dataRow["GDMC"] = listA000000MX1[i].GDMC;
                    // ZJZL is filled from ZJZLValue, not from a property named ZJZL, so the
                    // printed column shows whatever ZJZLValue returns.
                    dataRow["ZJZL"] = listA000000MX1[i].ZJZLValue;
                    dataRow["ZJHM"] = listA000000MX1[i].ZJHM;
                    dataRow["JJXZ"] = listA000000MX1[i].JJXZ;
                    dataRow["TZBL"] = listA000000MX1[i].TZBL;
                    dataRow["GJZCD"] = listA000000MX1[i].GJZCD;
                    dtA000000MX1.Rows.Add(dataRow);

                }

                // Fills MX2 the same way from the second grid, with one row per entry and six
                // columns copied as they stand.
                for (int i = 0; i < listA000000MX2.Count; i++)
                {
                    DataRow dataRow = dtA000000MX2.NewRow();
                    dataRow["BTZZMC"] = listA000000MX2[i].BTZZMC;
                    dataRow["NSRSBH"] = listA000000MX2[i].NSRSBH;
                    dataRow["JJXZ"] = listA000000MX2[i].JJXZ;
                    dataRow["TZBL"] = listA000000MX2[i].TZBL;
                    dataRow["TZJE"] = listA000000MX2[i].TZJE;
                    dataRow["ZCDZ"] = listA000000MX2[i].ZCDZ;
                    dtA000000MX2.Rows.Add(dataRow);
                }


                // The single MX3 row holds every choice as a glyph string and every text box as
                // trimmed text. Column names follow the item numbers, for example XM_101_1 to
                // XM_101_3 for the three 101 options. A blank text box prints as an empty string.
                DataRow dataRowMX = dtA000000MX3.NewRow();
                dataRowMX["XM_101_1"] = A000000_101_ISZJG.Tag;
                dataRowMX["XM_101_2"] = A000000_101_ISABLJNZJG.Tag;
                dataRowMX["XM_101_3"] = A000000_101_NOT.Tag;
                dataRowMX["XM_102"] = this.txtA000000_102_ZCZB.Text.Trim().ToString();
                dataRowMX["XM_103"] = this.txtA000000_103_SSHYMXDM.Text.Trim().ToString();
                dataRowMX["XM_104"] = this.txtA000000_104_CYRS.Text.Trim().ToString(); ;
                dataRowMX["XM_105"] = this.txtA000000_105_ZCZE.Text.Trim().ToString(); ;
                dataRowMX["XM_106_1"] = A000000_106_ISJWZZKGJMQY.Tag;
                dataRowMX["XM_106_2"] = A000000_106_NOTJWZZKGJMQY.Tag;
                dataRowMX["XM_107_1"] = rbA000000_107_ISCSGJXZHJZHY.Tag;
                dataRowMX["XM_107_2"] = rbA000000_107_NOCSGJXZHJZHY.Tag;
                dataRowMX["XM_108_1"] = rbA000000_108_ISCZJWGLJY.Tag;
                dataRowMX["XM_108_2"] = rbA000000_108_NOTCZJWGLJY.Tag;
                dataRowMX["XM_109_1"] = rbA000000_109_ISSSGSJN.Tag;
                dataRowMX["XM_109_2"] = rbA000000_109_ISSSGSJW.Tag;
                dataRowMX["XM_109_3"] = rbA000000_109_NOTSSGS.Tag;
                dataRowMX["XM_201_1"] = rbA000000_201_ISYBQY.Tag;
                dataRowMX["XM_201_2"] = rbA000000_201_ISYH.Tag;
                dataRowMX["XM_201_3"] = rbA000000_201_ISZJ.Tag;
                dataRowMX["XM_201_4"] = rbA000000_201_ISBX.Tag;
                dataRowMX["XM_201_5"] = rbA000000_201_ISDB.Tag;
                dataRowMX["XM_201_6"] = rbA000000_201_ISXQYKJZZ.Tag;
                dataRowMX["XM_201_7"] = rbA000000_201_ISQYKJZD.Tag;
                dataRowMX["XM_201_8"] = rbA000000_201_ISSYDWKJZD.Tag;
                dataRowMX["XM_201_9"] = rbA000000_201_ISKXSYDWKJZD.Tag;
                dataRowMX["XM_201_10"] = rbA000000_201_ISYYKJZD.Tag;
                dataRowMX["XM_201_11"] = rbA000000_201_ISGDXXKJZD.Tag;
                dataRowMX["XM_201_12"] = rbA000000_201_ISZXXKJZD.Tag;
                dataRowMX["XM_201_13"] = rbA000000_201_ISCPJGKJZD.Tag;
                dataRowMX["XM_201_14"] = rbA000000_201_ISMJFYLZZKJZD.Tag;
                dataRowMX["XM_201_15"] = rbA000000_201_ISCJTJJZZKJZD.Tag;
                dataRowMX["XM_201_16"] = rbA000000_201_ISLCZYHZSCWKJZD.Tag;
                dataRowMX["XM_201_17"] = rbA000000_201_ISQT.Tag;
                dataRowMX["XM_202"] = this.txtA000000_202_KJDACFD.Text.Trim().ToString();
                dataRowMX["XM_203"] = this.txtA000000_203_KJHSRJ.Text.Trim().ToString();
                dataRowMX["XM_204_1"] = rbA000000_204_ISRMB.Tag;
                dataRowMX["XM_204_2"] = rbA000000_204_NORMB.Tag;
                dataRowMX["XM_205_1"] = rbA000000_205_ISKJZCHGJFSBF.Tag;
                dataRowMX["XM_205_2"] = rbA000000_205_NOTKJZCHGJFSBF.Tag;
                dataRowMX["XM_206_1"] = cbA000000_206_NXPJF.Tag;
                dataRowMX["XM_206_2"] = cbA000000_206_GZLF.Tag;
                dataRowMX["XM_206_3"] = cbA000000_206_SBYEDJF.Tag;
                dataRowMX["XM_206_4"] = cbA000000_206_NSZHF.Tag;
                dataRowMX["XM_206_5"] = cbA000000_206_QT.Tag;
                dataRowMX["XM_207_1"] = cbA000000_207_XJXCF.Tag;
                dataRowMX["XM_207_2"] = cbA000000_207_YDJQPJF.Tag;
                dataRowMX["XM_207_3"] = cbA000000_207_YMYCJQPJF.Tag;
                dataRowMX["XM_207_4"] = cbA000000_207_GBJJF.Tag;
                dataRowMX["XM_207_5"] = cbA000000_207_MLLF.Tag;
                dataRowMX["XM_207_6"] = cbA000000_207_LSJF.Tag;
                dataRowMX["XM_207_7"] = cbA000000_207_JFCBF.Tag;
                dataRowMX["XM_207_8"] = cbA000000_207_QT.Tag;
                dataRowMX["XM_208_1"] = rbA000000_208_BDF.Tag;
                dataRowMX["XM_208_2"] = rbA000000_208_ZJHXF.Tag;
                dataRowMX["XM_209_1"] = rbA000000_209_YFSKF.Tag;
                dataRowMX["XM_209_2"] = rbA000000_209_ZCFZBZWF.Tag;
                dataRowMX["XM_209_3"] = rbA000000_209_QT.Tag;
                dtA000000MX3.Rows.Add(dataRowMX);

                // The single MX4 row carries the three declaration-type boxes and two name fields.
                DataRow dataRow4 = dtA000000MX4.NewRow();
                dataRow4["ZCSB"] = A000000ZCSB.Tag;
                // GZSB and BCSB always print unticked, whatever the form shows. Only ZCSB follows
                // a control's state, through the Tag stamped at the top of the method.
                dataRow4["GZSB"] = NotSelectBox;
                dataRow4["BCSB"] = NotSelectBox;
                dataRow4["KJZGMC"] = tbkjzgmc.Text;
                // FDDBR is read as it stands on this control when the method runs, and
                // tbkjzgmc.Text is copied without trimming.
                dataRow4["FDDBR"] = FDDBR;
                dtA000000MX4.Rows.Add(dataRow4);

                // Each table goes into its own DataSet because a DataTable can belong to only one
                // DataSet at a time. Tables[0] then returns the very table that was just added.
                DataSet dsA000000MX1 = new DataSet();
                DataSet dsA000000MX2 = new DataSet();
                DataSet dsA000000MX3 = new DataSet();
                DataSet dsA000000MX4 = new DataSet();
                dsA000000MX1.Tables.Add(dtA000000MX1);
                dsA000000MX2.Tables.Add(dtA000000MX2);
                dsA000000MX3.Tables.Add(dtA000000MX3);
                dsA000000MX4.Tables.Add(dtA000000MX4);
                // Every table is passed as a DATASET cell labelled with a ParameterName. MX1 and
                // MX2 use the form A000000MXnDataTable, while MX3 and MX4 use A000000DataTableMXn,
                // so copy these names exactly rather than by pattern.
                listCells.Add(new CellEntity() { CellDataType = DataType.DATASET, CellValue = dsA000000MX1.Tables[0], ParameterName = "A000000MX1DataTable" });
                listCells.Add(new CellEntity() { CellDataType = DataType.DATASET, CellValue = dsA000000MX2.Tables[0], ParameterName = "A000000MX2DataTable" });
                listCells.Add(new CellEntity() { CellDataType = DataType.DATASET, CellValue = dsA000000MX3.Tables[0], ParameterName = "A000000DataTableMX3" });
                listCells.Add(new CellEntity() { CellDataType = DataType.DATASET, CellValue = dsA000000MX4.Tables[0], ParameterName = "A000000DataTableMX4" });
                // Dictionary.Add throws ArgumentException if the key is already present, so a
                // second call with the same dictionary fails here. The key and ReportName are the
                // same title string, and ReportPath is a resource-style dotted name for the report
                // definition.
                listReport.Add("企业基础信息表", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A000000_2016.rdlc", CellEntities = listCells, ReportName = "企业基础信息表" });


                // Returning the same dictionary lets the caller chain this with the other Fill
                // methods.
                return listReport;
            }
            catch (Exception ex)
            {

                // Any failure, such as a null grid list or a duplicate key, is rethrown to the
                // caller. The dictionary changes only at the final Add, so an earlier failure
                // leaves it as it was, though control Tags may already have been rewritten.
                throw ex;
            }

        }

        #endregion

        #region A100000企业所得税年度纳税申报表(A类)行转列
        /// <summary>
        /// Builds the A100000 table with one row per grid entry holding HC, XM and JE, plus LB
        /// label fragments at fixed row positions, and adds it under the key A100000. It follows
        /// the same dictionary rule as FillSDSNBA000000: the key must not already be present, and
        /// the dictionary passed in is returned.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA100000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listCells = new List<CellEntity>();
                // Named listA000000, although it holds A100000 entities; the variable names here
                // and in the next method follow the first method's pattern.
                List<M_SB_SDSNBA100000Entity> listA000000 = this.rdgM_SB_SDSNBA100000.DataSource;
                dsAnnualIncomeTax.A100000DataTableDataTable dtA000000 = new dsAnnualIncomeTax.A100000DataTableDataTable();


                for (int i = 0; i < listA000000.Count; i++)
                {
                    // Replace's result is assigned back to the entity's XM, so the entity object
                    // in the list is changed, not just the printed row. Calling this method again
                    // passes the already replaced text through Replace a second time.
                    listA000000[i].XM = Replace(listA000000[i].XM);
                    DataRow dataRow = dtA000000.NewRow();
                    dataRow["HC"] = listA000000[i].HC;
                    dataRow["XM"] = listA000000[i].XM;
                    dataRow["JE"] = listA000000[i].JE;
                    // LB is set only at zero-based positions 5 to 7, 16 to 19, 28 to 30 and 36 to
                    // 37, and every other row keeps the column's default. Each run holds
                    // two-character fragments that read down consecutive rows as one label; for
                    // example, positions 5, 6 and 7 get 利润, 总额 and 计算. The positions are list
                    // indexes, not HC values, so with fewer than 38 rows the later fragments are
                    // never written.
                    if (i == 5)
                    {
                        dataRow["LB"] = "利润";
                    }
                    if (i == 6)
                    {
                        dataRow["LB"] = "总额";
                    }
                    if (i == 7)
                    {
                        dataRow["LB"] = "计算";
                    }
                    if (i == 16)
                    {
                        dataRow["LB"] = "应纳";
                    }
                    if (i == 17)
                    {
                        dataRow["LB"] = "税所";
                    }
                    if (i == 18)
                    {
                        dataRow["LB"] = "得额";
                    }
                    if (i == 19)
                    {
                        dataRow["LB"] = "计算";
                    }
                    if (i == 28)
                    {
                        dataRow["LB"] = "应纳";
                    }
                    if (i == 29)
                    {
                        dataRow["LB"] = "税额";
                    }
                    if (i == 30)
                    {
                        dataRow["LB"] = "计算";
                    }
                    if (i == 36)
                    {
                        dataRow["LB"] = "附列";
                    }
                    if (i == 37)
                    {
                        dataRow["LB"] = "资料";
                    }
                    dtA000000.Rows.Add(dataRow);
                }


                // The table is wrapped in its own DataSet, as in FillSDSNBA000000, and passed as
                // the single cell named A100000DataTable.
                DataSet dsA000000 = new DataSet();
                dsA000000.Tables.Add(dtA000000);
                listCells.Add(new CellEntity() { CellDataType = DataType.DATASET, CellValue = dsA000000.Tables[0], ParameterName = "A100000DataTable" });
                // The key and ReportName are both A100000, so a second call with the same
                // dictionary throws on Add.
                listReport.Add("A100000", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A100000.rdlc", CellEntities = listCells, ReportName = "A100000" });

                return listReport;
            }
            #region catch异常
            catch (Exception ex)
            {
                // Exceptions reach the caller, and the dictionary is left unchanged unless the Add
                // has already succeeded.
                throw ex;
            }
            #endregion
        }
        #endregion

        #region A101010一般企业成本支出明细表行转列
        /// <summary>
        /// Builds the A101010 table like FillSDSNBA100000 but without LB labels: one row per grid
        /// entry holding HC, XM and JE, added under the key A101010 and returned in the same
        /// dictionary.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA101010(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> listCells = new List<CellEntity>();
                // An empty grid list still produces a dictionary entry, with an empty table.
                List<M_SB_SDSNBA101010Entity> listA000000 = this.rdgM_SB_SDSNBA101010.DataSource;
                dsAnnualIncomeTax.A101010DataTableDataTable dtA000000 = new dsAnnualIncomeTax.A101010DataTableDataTable();


                for (int i = 0; i < listA000000.Count; i++)
                {
                    // As in the A100000 method, the result of Replace is written back onto the
                    // entity's XM before the row is built, so repeated prints apply Replace again.
                    listA000000[i].XM = Replace(listA000000[i].XM);
                    DataRow dataRow = dtA000000.NewRow();
                    dataRow["HC"] = listA000000[i].HC;
                    dataRow["XM"] = listA000000[i].XM;
                    dataRow["JE"] = listA000000[i].JE;
                    dtA000000.Rows.Add(dataRow);
                }


                DataSet dsA000000 = new DataSet();
                dsA000000.Tables.Add(dtA000000);
                listCells.Add(new CellEntity() { CellDataType = DataType.DATASET, CellValue = dsA000000.Tables[0], ParameterName = "A101010DataTable" });
                // The single cell is named A101010DataTable, and the key and ReportName are both
                // A101010, so this key too can be added to the dictionary only once.
                listReport.Add("A101010", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_A101010.rdlc", CellEntities = listCells, ReportName = "A101010" });

                return listReport;
            }
            #region catch异常
            catch (Exception ex)
            {
                // Rethrows to the caller, and the dictionary stays unchanged when the failure
                // happens before the Add.
                throw ex;
            }
            #endregion
        }
        #endregion
    }
}
