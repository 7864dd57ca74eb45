/*
 * Fills a multi-table form for one work unit and returns its grids. It first sets header labels
 * and option controls from three single-row queries. Each sub-table then takes the same path:
 * query the stored rows using an entity whose only filter is CZWDBH = WorkUnitCode, take the
 * default rows that ReportHelper.GetTemplate builds from that key's MBNR markup in dTemplate, copy
 * each present stored value onto the row at the same index, and mark the row Edit.
 * ReportHelper.GenerateForm then builds the grid with IsReadOnly, and the grid is added to the
 * result under the template key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCYearConnectionTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary>
        /// 联表格加载
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Clears the shared ReportHelper.dLoadingReports collection before any grid is
            // generated. Whatever an earlier load left in it is dropped, and every GenerateForm
            // call below runs only after this reset. Moving this line below the first GenerateForm
            // call would change what that collection holds when the method finishes.
            ReportHelper.dLoadingReports.Clear();
            // Maps each template key to its generated ReportDataGrid. Every key is added exactly
            // once with Add, so a new section that reused an existing key would throw
            // ArgumentException, as Dictionary.Add does on duplicates. The keys are the same
            // strings used to index dTemplate.
            Dictionary<string, object> dic = new Dictionary<string, object>();
            #region 1基本情况表

            //获取主表数据
            SB_NDGLYWWLBTEntity J_001 = new SB_NDGLYWWLBTEntity();
            J_001.CZWDBH = WorkUnitCode;
            List<SB_NDGLYWWLBTEntity> lstJ_001 = ScreenSB_NDGLYWWLBT(J_001);
            // Header values come from element 0 only, with no null or count check before the
            // index. This query must therefore return a non-null list with at least one row. Any
            // rows after the first are ignored.
            LabelTaxYear.Content = lstJ_001[0].SSND;
            LabelTaxpayerName.Content = lstJ_001[0].QYSBMC;
            LabelTaxpayerId.Content = lstJ_001[0].QYSBBH;
            LabelLegalRepresentative.Content = lstJ_001[0].FDDBR;
            LabelContact.Content = lstJ_001[0].LXDH;
            // The filing date is optional. When it is null, the label keeps whatever content it
            // already had rather than being blanked.
            if (lstJ_001[0].BBTBRQ != null)
            {
                // Formats the date as a four-digit year, two-digit month and two-digit day, each
                // followed by its Chinese unit character. Convert.ToDateTime turns the stored
                // value, already known to be non-null, into a DateTime before formatting.
                LabelFilingDate.Content = Convert.ToDateTime(lstJ_001[0].BBTBRQ).ToString("yyyy年MM月dd日");
            }

            // Only the stored value 0 checks LinkedRadioButton. No branch handles other values, so
            // the control keeps its previous state instead of being unchecked.
            if (lstJ_001[0].CZDWZFKXQK == 0)
            {
                this.LinkedRadioButton.IsChecked = true;
            }
            //创建Entity
            SB_NDGLYWWL001Entity t_Entity_J001mx = new SB_NDGLYWWL001Entity();
            t_Entity_J001mx.CZWDBH = WorkUnitCode;
            // This query may return null. The null case skips the overlay loop and later empties
            // the generated grid, while an empty non-null list skips the loop but keeps the
            // template's default rows.
            List<SB_NDGLYWWL001Entity> lt_Entity_J001mx = ScreenSB_NDGLYWWL001(t_Entity_J001mx);
            // Default rows are parsed from the MBNR markup stored under this key in dTemplate. If
            // dTemplate lacks the key, the indexer throws KeyNotFoundException before any grid for
            // this table exists. The same key string is passed again to GenerateForm and used as
            // the result key.
            List<M_SB_NDGLYWWL001Entity> template = ReportHelper.GetTemplate<M_SB_NDGLYWWL001Entity>("M_SB_NDGLYWWL001", dTemplate["M_SB_NDGLYWWL001"].MBNR);//模板

            if (lt_Entity_J001mx != null)
            {
                // Pads the template with blank rows until it is at least as long as the stored
                // list, so template[i] in the loop never runs past the end. Example: a 3-row
                // template with 5 stored rows gains 2 new rows; a 5-row template with 3 stored
                // rows gains none, and rows 4 and 5 keep their defaults.
                while (template.Count < lt_Entity_J001mx.Count)
                {
                    template.Add(new M_SB_NDGLYWWL001Entity());
                }


                // Rows are matched by position, not by key: stored row i overwrites template row
                // i. String fields are copied only when non-empty, so a null or empty stored
                // string leaves the template's default text in that cell.
                for (int i = 0; i < lt_Entity_J001mx.Count; i++)
                {
                    if (!string.IsNullOrEmpty(lt_Entity_J001mx[i].DZ))
                    {
                        template[i].DZ = lt_Entity_J001mx[i].DZ;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J001mx[i].FDDBR))
                    {
                        template[i].FDDBR = lt_Entity_J001mx[i].FDDBR;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J001mx[i].GJDQ))
                    {
                        // The stored GJDQ is a code used as the key into Initdic, and the row
                        // shows the looked-up value instead of the code. The code must therefore
                        // be present in Initdic, or the indexer fails before the row is changed.
                        string gjdqvalue = Initdic[lt_Entity_J001mx[i].GJDQ];
                        // Builds a one-entry dictionary pairing the stored code with its looked-up
                        // value and assigns it to dicXZGJDQ. The row then carries both the code
                        // and the text. Every later section with a GJDQ column repeats these exact
                        // steps.
                        Dictionary<string, string> dicgjdq = new Dictionary<string, string>();
                        dicgjdq.Add(lt_Entity_J001mx[i].GJDQ, gjdqvalue);
                        template[i].GJDQ = gjdqvalue;
                        template[i].dicXZGJDQ = dicgjdq;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J001mx[i].GLFMC))
                    {
                        template[i].GLFMC = lt_Entity_J001mx[i].GLFMC;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J001mx[i].GLGXLX))
                    {
                        // The relation type goes through two lookups on the same stored code.
                        // GetGLLXKeyandValue with InitGLLXdic produces the dictionary assigned to
                        // dicXZGLLX, and Common.GetGLLXValue produces the text assigned to GLGXLX.
                        // Both must accept the same code format for the row to stay consistent.
                        Dictionary<string, string> dicc = GetGLLXKeyandValue(lt_Entity_J001mx[i].GLGXLX,InitGLLXdic);//获取字典的键和值
                        string gllxvalue = Mibeto.KJPT.Client.Commons.Common.GetGLLXValue(lt_Entity_J001mx[i].GLGXLX);
                        template[i].GLGXLX = gllxvalue;
                        template[i].dicXZGLLX = dicc;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J001mx[i].NSRSBH))
                    {
                        template[i].NSRSBH = lt_Entity_J001mx[i].NSRSBH;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J001mx[i].ZJ))
                    {
                        template[i].ZJ = lt_Entity_J001mx[i].ZJ;
                    }
                    // Each row that had a stored counterpart is marked Edit, even if every one of
                    // its stored fields was empty and nothing was copied. Template rows beyond the
                    // stored count keep whatever state GetTemplate gave them.
                    template[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // GenerateForm takes the template key, the same key with its underscores removed, the
            // raw MBNR markup, the filled rows and the read-only flag. Every grid below is built
            // with this argument pattern; only the key and the row list change.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL001Entity> g_SB_NDGLYWWL001 = ReportHelper.GenerateForm<M_SB_NDGLYWWL001Entity>("M_SB_NDGLYWWL001", "MSBNDGLYWWL001", dTemplate["M_SB_NDGLYWWL001"].MBNR, template, IsReadOnly);
            // When the query returned null, the generated grid's DataSource is cleared and Refresh
            // is called, so the table shows no rows instead of the template defaults. This
            // clearing is done only for some tables; the others keep their template rows on a null
            // result.
            if (lt_Entity_J001mx == null)
            {

                g_SB_NDGLYWWL001.DataSource.Clear();
                g_SB_NDGLYWWL001.Refresh();
            }
            dic.Add("M_SB_NDGLYWWL001", g_SB_NDGLYWWL001);



            // Second single-row header query, used only to set option controls. Its result is
            // null-checked, but element 0 is then read directly, so a non-null list must contain
            // at least one row.
            SB_NDGLYWWL002BTEntity J_002 = new SB_NDGLYWWL002BTEntity();
            J_002.CZWDBH = WorkUnitCode;
            List<SB_NDGLYWWL002BTEntity> lstJ_002 = ScreenSB_NDGLYWWL002BT(J_002);
            if (lstJ_002 != null)
            {
                // Stored values 0 and 1 each check one button of a radio pair. Any other value,
                // including null on a nullable field, checks neither button and leaves the pair in
                // its previous state.
                if (lstJ_002[0].SFAYQZBLTQZL == 0)
                {
                    this.RadioAdvanceProvisionYes.IsChecked = true;
                }
                if (lstJ_002[0].SFAYQZBLTQZL == 1)
                {
                    this.RadioAdvanceProvisionNo.IsChecked = true;
                }
                // Only 0 checks CheckYearNotApplicable; no branch unchecks it for other values.
                if (lstJ_002[0].MCZBTQZL == 0)
                {
                    this.CheckYearNotApplicable.IsChecked = true;
                }
                // Same 0/1 pattern as above, applied to the cost-sharing radio pair.
                if (lstJ_002[0].BNDSFQDCBFTXY == 0)
                {
                    this.RadioCostSharingYes.IsChecked = true;
                }
                if (lstJ_002[0].BNDSFQDCBFTXY == 1)
                {
                    this.RadioCostSharingNo.IsChecked = true;
                }
            }

            SB_NDGLYWWL002MXEntity J_002MX = new SB_NDGLYWWL002MXEntity();
            J_002MX.CZWDBH = WorkUnitCode;
            List<SB_NDGLYWWL002MXEntity> lt_Entity_J002MX = ScreenSB_NDGLYWWL002MX(J_002MX);

            // This template is not padded, and the loop indexes aTemplatemx[i] directly. The
            // template must therefore already have at least as many rows as the query returns, or
            // the list indexer throws ArgumentOutOfRangeException. The 003MX1, 004MX1, 005, 006
            // and 009 tables rely on the same condition.
            List<M_SB_NDGLYWWL002MXEntity> aTemplatemx = ReportHelper.GetTemplate<M_SB_NDGLYWWL002MXEntity>("M_SB_NDGLYWWL002MX", dTemplate["M_SB_NDGLYWWL002MX"].MBNR);

            if (lt_Entity_J002MX != null)
            {
                // Numeric columns are nullable. A non-null value becomes text through ToString
                // under the current culture, and null leaves the template's text unchanged.
                // Example: a stored ratio of 0.25 becomes "0.25" in a culture that uses a dot as
                // the decimal separator.
                for (int i = 0; i < lt_Entity_J002MX.Count; i++)
                {
                    if (lt_Entity_J002MX[i].GLJYBL != null)
                    {
                        aTemplatemx[i].GLJYBL = lt_Entity_J002MX[i].GLJYBL.ToString();
                    }
                    if (lt_Entity_J002MX[i].GLJYJE != null)
                    {
                        aTemplatemx[i].GLJYJE = lt_Entity_J002MX[i].GLJYJE.ToString();
                    }
                    if (lt_Entity_J002MX[i].JNGLJYBL != null)
                    {
                        aTemplatemx[i].JNGLJYBL = lt_Entity_J002MX[i].JNGLJYBL.ToString();
                    }
                    if (lt_Entity_J002MX[i].JNGLJYBL2 != null)
                    {
                        aTemplatemx[i].JNGLJYBL2 = lt_Entity_J002MX[i].JNGLJYBL2.ToString();
                    }
                    if (lt_Entity_J002MX[i].JNGLJYJE != null)
                    {
                        aTemplatemx[i].JNGLJYJE = lt_Entity_J002MX[i].JNGLJYJE.ToString();
                    }
                    if (lt_Entity_J002MX[i].JWGLJYBL != null)
                    {
                        aTemplatemx[i].JWGLJYBL = lt_Entity_J002MX[i].JWGLJYBL.ToString();
                    }
                    if (lt_Entity_J002MX[i].JWGLJYBL2 != null)
                    {
                        aTemplatemx[i].JWGLJYBL2 = lt_Entity_J002MX[i].JWGLJYBL2.ToString();
                    }
                    if (lt_Entity_J002MX[i].JWGLJYJE != null)
                    {
                        aTemplatemx[i].JWGLJYJE = lt_Entity_J002MX[i].JWGLJYJE.ToString();
                    }
                    // JYLX is a string, so it uses the empty-string test rather than the null test
                    // applied to the numeric columns around it.
                    if (!string.IsNullOrEmpty(lt_Entity_J002MX[i].JYLX))
                    {
                        aTemplatemx[i].JYLX = lt_Entity_J002MX[i].JYLX;
                    }
                    if (lt_Entity_J002MX[i].JYZJE != null)
                    {
                        aTemplatemx[i].JYZJE = lt_Entity_J002MX[i].JYZJE.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J002MX[i].ZJ))
                    {
                        aTemplatemx[i].ZJ = lt_Entity_J002MX[i].ZJ;
                    }

                    aTemplatemx[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }
            // No null-clearing step follows this grid. When the query returns null, every template
            // row stays visible exactly as GetTemplate produced it.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL002MXEntity> g_SB_NDGLYWWL002MX = ReportHelper.GenerateForm<M_SB_NDGLYWWL002MXEntity>("M_SB_NDGLYWWL002MX", "MSBNDGLYWWL002MX", dTemplate["M_SB_NDGLYWWL002MX"].MBNR, aTemplatemx, IsReadOnly);
            dic.Add("M_SB_NDGLYWWL002MX", g_SB_NDGLYWWL002MX);


            SB_NDGLYWWL003MX1Entity J_003MX1 = new SB_NDGLYWWL003MX1Entity();
            J_003MX1.CZWDBH = WorkUnitCode;
            // Third detail table: two numeric amounts and six item-name strings, overlaid by
            // position.
            List<SB_NDGLYWWL003MX1Entity> lt_Entity_J003MX1 = ScreenSB_NDGLYWWL003MX1(J_003MX1);

            List<M_SB_NDGLYWWL003MX1Entity> template1mx1 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX1Entity>("M_SB_NDGLYWWL003MX1", dTemplate["M_SB_NDGLYWWL003MX1"].MBNR);//模板

            if (lt_Entity_J003MX1 != null)
            {
                // Without padding, the stored list cannot be longer than the template, as with the
                // 002MX table. Each row gets the two amounts as text, the six name columns when
                // non-empty, and the Edit state.
                for (int i = 0; i < lt_Entity_J003MX1.Count; i++)
                {
                    if (lt_Entity_J003MX1[i].JE1 != null)
                    {
                        template1mx1[i].JE1 = lt_Entity_J003MX1[i].JE1.ToString();
                    }
                    if (lt_Entity_J003MX1[i].JE2 != null)
                    {
                        template1mx1[i].JE2 = lt_Entity_J003MX1[i].JE2.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX1[i].XMMC1))
                    {
                        template1mx1[i].XMMC1 = lt_Entity_J003MX1[i].XMMC1;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX1[i].XMMC2))
                    {
                        template1mx1[i].XMMC2 = lt_Entity_J003MX1[i].XMMC2;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX1[i].XMMC3))
                    {
                        template1mx1[i].XMMC3 = lt_Entity_J003MX1[i].XMMC3;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX1[i].XMMC4))
                    {
                        template1mx1[i].XMMC4 = lt_Entity_J003MX1[i].XMMC4;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX1[i].XMMC5))
                    {
                        template1mx1[i].XMMC5 = lt_Entity_J003MX1[i].XMMC5;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX1[i].XMMC6))
                    {
                        template1mx1[i].XMMC6 = lt_Entity_J003MX1[i].XMMC6;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX1[i].ZJ))
                    {
                        template1mx1[i].ZJ = lt_Entity_J003MX1[i].ZJ;
                    }

                    template1mx1[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // Generated and stored without the null-clearing step, so a null query result leaves
            // the template rows in this grid.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL003MX1Entity> g_SB_NDGLYWWL003MX1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX1Entity>("M_SB_NDGLYWWL003MX1", "MSBNDGLYWWL003MX1", dTemplate["M_SB_NDGLYWWL003MX1"].MBNR, template1mx1, IsReadOnly);
            dic.Add("M_SB_NDGLYWWL003MX1", g_SB_NDGLYWWL003MX1);



            SB_NDGLYWWL003MX2Entity J_003MX2EN = new SB_NDGLYWWL003MX2Entity();
            J_003MX2EN.CZWDBH = WorkUnitCode;
            // The next table mixes text and amounts, and unlike the two before it, its template is
            // padded to fit the stored rows.
            List<SB_NDGLYWWL003MX2Entity> lt_Entity_J003MX2 = ScreenSB_NDGLYWWL003MX2(J_003MX2EN);


            List<M_SB_NDGLYWWL003MX2Entity> template1mx2 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX2Entity>("M_SB_NDGLYWWL003MX2", dTemplate["M_SB_NDGLYWWL003MX2"].MBNR);//模板

            if (lt_Entity_J003MX2 != null)
            {
                // Padding works as in the first table, so any number of stored rows fits. Rows
                // added here start as new, empty entities before the overlay fills them.
                while (template1mx2.Count < lt_Entity_J003MX2.Count)
                {
                    template1mx2.Add(new M_SB_NDGLYWWL003MX2Entity());
                }

                for (int i = 0; i < lt_Entity_J003MX2.Count; i++)
                {
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX2[i].LLJG))
                    {
                        template1mx2[i].LLJG = lt_Entity_J003MX2[i].LLJG;
                    }
                    // Fields come in pairs of related and non-related amounts, each converted to
                    // text only when non-null. The name fields LLJG and QTMYFS are copied only
                    // when non-empty.
                    if (lt_Entity_J003MX2[i].LLJGFGLJE != null)
                    {
                        template1mx2[i].LLJGFGLJE = lt_Entity_J003MX2[i].LLJGFGLJE.ToString();
                    }
                    if (lt_Entity_J003MX2[i].LLJGGLJE != null)
                    {
                        template1mx2[i].LLJGGLJE = lt_Entity_J003MX2[i].LLJGGLJE.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX2[i].QTMYFS))
                    {
                        template1mx2[i].QTMYFS = lt_Entity_J003MX2[i].QTMYFS;
                    }
                    if (lt_Entity_J003MX2[i].QTMYFSFGLJE != null)
                    {
                        template1mx2[i].QTMYFSFGLJE = lt_Entity_J003MX2[i].QTMYFSFGLJE.ToString();
                    }
                    if (lt_Entity_J003MX2[i].QTMYFSGLJE != null)
                    {
                        template1mx2[i].QTMYFSGLJE = lt_Entity_J003MX2[i].QTMYFSGLJE.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX2[i].ZJ))
                    {
                        template1mx2[i].ZJ = lt_Entity_J003MX2[i].ZJ;
                    }

                    template1mx2[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // Although the template above is padded, this grid has no null-clearing step. A null
            // query result therefore leaves the template defaults visible.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL003MX2Entity> g_SB_NDGLYWWL003MX2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX2Entity>("M_SB_NDGLYWWL003MX2", "MSBNDGLYWWL003MX2", dTemplate["M_SB_NDGLYWWL003MX2"].MBNR, template1mx2, IsReadOnly);
            dic.Add("M_SB_NDGLYWWL003MX2", g_SB_NDGLYWWL003MX2);


            SB_NDGLYWWL003MX3Entity J_003MX3EN = new SB_NDGLYWWL003MX3Entity();
            J_003MX3EN.CZWDBH = WorkUnitCode;
            // The 003MX3 through 003MX6 and 004MX2 through 004MX5 tables share one shape: pad the
            // template, copy BZ, the counterpart name, GJDQ through Initdic, JYJE and the DJFF
            // label, mark Edit, then clear the grid on a null result.
            List<SB_NDGLYWWL003MX3Entity> lt_Entity_J003MX3 = ScreenSB_NDGLYWWL003MX3(J_003MX3EN);

            List<M_SB_NDGLYWWL003MX3Entity> template1mx3 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX3Entity>("M_SB_NDGLYWWL003MX3", dTemplate["M_SB_NDGLYWWL003MX3"].MBNR);//模板
            if (lt_Entity_J003MX3 != null)
            {
                // Padding guarantees a template row for every stored row, so the position-based
                // overlay below cannot index past the end.
                while (template1mx3.Count < lt_Entity_J003MX3.Count)
                {
                    template1mx3.Add(new M_SB_NDGLYWWL003MX3Entity());
                }

                for (int i = 0; i < lt_Entity_J003MX3.Count; i++)
                {
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX3[i].BZ))
                    {
                        template1mx3[i].BZ = lt_Entity_J003MX3[i].BZ;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX3[i].GJDQ))
                    {
                        // GJDQ goes through the same Initdic lookup and one-entry dictionary as in
                        // the first table.
                        string gjdqvalue = Initdic[lt_Entity_J003MX3[i].GJDQ];
                        Dictionary<string, string> dicgjdq = new Dictionary<string, string>();
                        dicgjdq.Add(lt_Entity_J003MX3[i].GJDQ, gjdqvalue);
                        template1mx3[i].GJDQ = gjdqvalue;
                        template1mx3[i].dicXZGJDQ = dicgjdq;

                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX3[i].JWGLFFMC))
                    {
                        template1mx3[i].JWGLFFMC = lt_Entity_J003MX3[i].JWGLFFMC;
                    }
                    // JYJE is a nullable amount turned into culture-formatted text; null keeps the
                    // template's text.
                    if (lt_Entity_J003MX3[i].JYJE != null)
                    {
                        template1mx3[i].JYJE = lt_Entity_J003MX3[i].JYJE.ToString();
                    }
                    //根据存储的值显示对应的值
                    if (lt_Entity_J003MX3[i].DJFF == 1)
                    {
                        // DJFF is a numeric method code mapped to one of six fixed display labels
                        // for PriceFunctionValue. Codes 1 through 6 each select one label, and
                        // because the tests are separate ifs on distinct values, at most one
                        // matches. Any other code, or null, leaves PriceFunctionValue as the
                        // template set it. Example: DJFF 3 selects the third label in this list.
                        template1mx3[i].PriceFunctionValue = "可比非受控价格法";
                    }
                    if (lt_Entity_J003MX3[i].DJFF ==2)
                    {
                        template1mx3[i].PriceFunctionValue = "再销售价格法";
                    }
                    if (lt_Entity_J003MX3[i].DJFF == 3)
                    {
                        template1mx3[i].PriceFunctionValue = "成本加成法";
                    }
                    if (lt_Entity_J003MX3[i].DJFF == 4)
                    {
                        template1mx3[i].PriceFunctionValue = "交易净利润法";
                    }
                    if (lt_Entity_J003MX3[i].DJFF == 5)
                    {
                        template1mx3[i].PriceFunctionValue = "利润分割法";
                    }
                    if (lt_Entity_J003MX3[i].DJFF == 6)
                    {
                        template1mx3[i].PriceFunctionValue = "其他方法";
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX3[i].ZJ))
                    {
                        template1mx3[i].ZJ = lt_Entity_J003MX3[i].ZJ;
                    }
                    // Every overlaid row is marked Edit after its fields and its method label are
                    // set.
                    template1mx3[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }

            // Generated from the padded rows. On a null result, the next step empties it so no
            // template rows remain visible.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL003MX3Entity> g_SB_NDGLYWWL003MX3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX3Entity>("M_SB_NDGLYWWL003MX3", "MSBNDGLYWWL003MX3", dTemplate["M_SB_NDGLYWWL003MX3"].MBNR, template1mx3, IsReadOnly);
            if (lt_Entity_J003MX3 == null)
            {

                g_SB_NDGLYWWL003MX3.DataSource.Clear();
                g_SB_NDGLYWWL003MX3.Refresh();
            }
            dic.Add("M_SB_NDGLYWWL003MX3", g_SB_NDGLYWWL003MX3);


            SB_NDGLYWWL003MX4Entity J_003MX4EN = new SB_NDGLYWWL003MX4Entity();
            J_003MX4EN.CZWDBH = WorkUnitCode;
            // 003MX4 follows the 003MX3 shape, but the counterpart name column is FJWGLFFMC
            // instead of JWGLFFMC.
            List<SB_NDGLYWWL003MX4Entity> lt_Entity_J003MX4 = ScreenSB_NDGLYWWL003MX4(J_003MX4EN);


            List<M_SB_NDGLYWWL003MX4Entity> template1mx4 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX4Entity>("M_SB_NDGLYWWL003MX4", dTemplate["M_SB_NDGLYWWL003MX4"].MBNR);//模板
            if (lt_Entity_J003MX4 != null)
            {
                // Pads with blank rows until the template covers every stored row.
                while (template1mx4.Count < lt_Entity_J003MX4.Count)
                {
                    template1mx4.Add(new M_SB_NDGLYWWL003MX4Entity());
                }

                for (int i = 0; i < lt_Entity_J003MX4.Count; i++)
                {
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX4[i].BZ))
                    {
                        template1mx4[i].BZ = lt_Entity_J003MX4[i].BZ;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX4[i].FJWGLFFMC))
                    {
                        template1mx4[i].FJWGLFFMC = lt_Entity_J003MX4[i].FJWGLFFMC;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX4[i].GJDQ))
                    {
                        // Country/region code is looked up in Initdic and also stored as a
                        // one-entry code-to-value dictionary in dicXZGJDQ.
                        string gjdqvalue = Initdic[lt_Entity_J003MX4[i].GJDQ];
                        Dictionary<string, string> dicgjdq = new Dictionary<string, string>();
                        dicgjdq.Add(lt_Entity_J003MX4[i].GJDQ, gjdqvalue);
                        template1mx4[i].GJDQ = gjdqvalue;
                        template1mx4[i].dicXZGJDQ = dicgjdq;

                    }
                    if (lt_Entity_J003MX4[i].JYJE != null)
                    {
                        template1mx4[i].JYJE = lt_Entity_J003MX4[i].JYJE.ToString();
                    }

                    //根据存储的值显示对应的值
                    if (lt_Entity_J003MX4[i].DJFF == 1)
                    {
                        // The same six-way DJFF-to-label mapping as 003MX3; unmatched codes leave
                        // the template's label.
                        template1mx4[i].PriceFunctionValue = "可比非受控价格法";
                    }
                    if (lt_Entity_J003MX4[i].DJFF == 2)
                    {
                        template1mx4[i].PriceFunctionValue = "再销售价格法";
                    }
                    if (lt_Entity_J003MX4[i].DJFF == 3)
                    {
                        template1mx4[i].PriceFunctionValue = "成本加成法";
                    }
                    if (lt_Entity_J003MX4[i].DJFF == 4)
                    {
                        template1mx4[i].PriceFunctionValue = "交易净利润法";
                    }
                    if (lt_Entity_J003MX4[i].DJFF == 5)
                    {
                        template1mx4[i].PriceFunctionValue = "利润分割法";
                    }
                    if (lt_Entity_J003MX4[i].DJFF == 6)
                    {
                        template1mx4[i].PriceFunctionValue = "其他方法";
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX4[i].ZJ))
                    {
                        template1mx4[i].ZJ = lt_Entity_J003MX4[i].ZJ;
                    }

                    template1mx4[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }

            // Generated, then emptied only when the query returned null.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL003MX4Entity> g_SB_NDGLYWWL003MX4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX4Entity>("M_SB_NDGLYWWL003MX4", "MSBNDGLYWWL003MX4", dTemplate["M_SB_NDGLYWWL003MX4"].MBNR, template1mx4, IsReadOnly);
            if (lt_Entity_J003MX4 == null)
            {

                g_SB_NDGLYWWL003MX4.DataSource.Clear();
                g_SB_NDGLYWWL003MX4.Refresh();
            }
            dic.Add("M_SB_NDGLYWWL003MX4", g_SB_NDGLYWWL003MX4);


            SB_NDGLYWWL003MX5Entity J_003MX5EN = new SB_NDGLYWWL003MX5Entity();
            J_003MX5EN.CZWDBH = WorkUnitCode;
            // 003MX5 repeats the 003MX3 column set exactly: BZ, GJDQ, JWGLFFMC, JYJE and DJFF.
            List<SB_NDGLYWWL003MX5Entity> lt_Entity_J003MX5 = ScreenSB_NDGLYWWL003MX5(J_003MX5EN);

            List<M_SB_NDGLYWWL003MX5Entity> template1mx5 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX5Entity>("M_SB_NDGLYWWL003MX5", dTemplate["M_SB_NDGLYWWL003MX5"].MBNR);//模板
            if (lt_Entity_J003MX5 != null)
            {
                // Pads the template so its length is at least the stored count.
                while (template1mx5.Count < lt_Entity_J003MX5.Count)
                {
                    template1mx5.Add(new M_SB_NDGLYWWL003MX5Entity());
                }

                for (int i = 0; i < lt_Entity_J003MX5.Count; i++)
                {
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX5[i].BZ))
                    {
                        template1mx5[i].BZ = lt_Entity_J003MX5[i].BZ;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX5[i].GJDQ))
                    {
                        string gjdqvalue = Initdic[lt_Entity_J003MX5[i].GJDQ];
                        Dictionary<string, string> dicgjdq = new Dictionary<string, string>();
                        dicgjdq.Add(lt_Entity_J003MX5[i].GJDQ, gjdqvalue);
                        template1mx5[i].GJDQ = gjdqvalue;
                        template1mx5[i].dicXZGJDQ = dicgjdq;

                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX5[i].JWGLFFMC))
                    {
                        template1mx5[i].JWGLFFMC = lt_Entity_J003MX5[i].JWGLFFMC;
                    }
                    if (lt_Entity_J003MX5[i].JYJE != null)
                    {
                        template1mx5[i].JYJE = lt_Entity_J003MX5[i].JYJE.ToString();
                    }


                    //根据存储的值显示对应的值
                    if (lt_Entity_J003MX5[i].DJFF == 1)
                    {
                        // DJFF 1 through 6 map to the same six labels as the earlier tables; any
                        // other code leaves PriceFunctionValue unchanged.
                        template1mx5[i].PriceFunctionValue = "可比非受控价格法";
                    }
                    if (lt_Entity_J003MX5[i].DJFF == 2)
                    {
                        template1mx5[i].PriceFunctionValue = "再销售价格法";
                    }
                    if (lt_Entity_J003MX5[i].DJFF == 3)
                    {
                        template1mx5[i].PriceFunctionValue = "成本加成法";
                    }
                    if (lt_Entity_J003MX5[i].DJFF == 4)
                    {
                        template1mx5[i].PriceFunctionValue = "交易净利润法";
                    }
                    if (lt_Entity_J003MX5[i].DJFF == 5)
                    {
                        template1mx5[i].PriceFunctionValue = "利润分割法";
                    }
                    if (lt_Entity_J003MX5[i].DJFF == 6)
                    {
                        template1mx5[i].PriceFunctionValue = "其他方法";
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX5[i].ZJ))
                    {
                        template1mx5[i].ZJ = lt_Entity_J003MX5[i].ZJ;
                    }

                    template1mx5[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // On a null query result the grid is cleared and refreshed after generation, so it
            // shows no rows.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL003MX5Entity> g_SB_NDGLYWWL003MX5 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX5Entity>("M_SB_NDGLYWWL003MX5", "MSBNDGLYWWL003MX5", dTemplate["M_SB_NDGLYWWL003MX5"].MBNR, template1mx5, IsReadOnly);
            if (lt_Entity_J003MX5 == null)
            {

                g_SB_NDGLYWWL003MX5.DataSource.Clear();
                g_SB_NDGLYWWL003MX5.Refresh();
            }
            dic.Add("M_SB_NDGLYWWL003MX5", g_SB_NDGLYWWL003MX5);


            SB_NDGLYWWL003MX6Entity J_003MX6EN = new SB_NDGLYWWL003MX6Entity();
            J_003MX6EN.CZWDBH = WorkUnitCode;
            // 003MX6 repeats the 003MX4 column set, using FJWGLFFMC for the counterpart name.
            List<SB_NDGLYWWL003MX6Entity> lt_Entity_J003MX6 = ScreenSB_NDGLYWWL003MX6(J_003MX6EN);


            List<M_SB_NDGLYWWL003MX6Entity> template1mx6 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX6Entity>("M_SB_NDGLYWWL003MX6", dTemplate["M_SB_NDGLYWWL003MX6"].MBNR);//模板

            if (lt_Entity_J003MX6 != null)
            {
                // Padding step; the template grows by one blank row per stored row beyond its
                // current length.
                while (template1mx6.Count < lt_Entity_J003MX6.Count)
                {
                    template1mx6.Add(new M_SB_NDGLYWWL003MX6Entity());
                }

                for (int i = 0; i < lt_Entity_J003MX6.Count; i++)
                {
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX6[i].BZ))
                    {
                        template1mx6[i].BZ = lt_Entity_J003MX6[i].BZ;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX6[i].FJWGLFFMC))
                    {
                        template1mx6[i].FJWGLFFMC = lt_Entity_J003MX6[i].FJWGLFFMC;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX6[i].GJDQ))
                    {
                        string gjdqvalue = Initdic[lt_Entity_J003MX6[i].GJDQ];
                        Dictionary<string, string> dicgjdq = new Dictionary<string, string>();
                        dicgjdq.Add(lt_Entity_J003MX6[i].GJDQ, gjdqvalue);
                        template1mx6[i].GJDQ = gjdqvalue;
                        template1mx6[i].dicXZGJDQ = dicgjdq;

                    }
                    if (lt_Entity_J003MX6[i].JYJE != null)
                    {
                        template1mx6[i].JYJE = lt_Entity_J003MX6[i].JYJE.ToString();
                    }

                    //根据存储的值显示对应的值
                    if (lt_Entity_J003MX6[i].DJFF == 1)
                    {
                        // Same six-label DJFF mapping as above.
                        template1mx6[i].PriceFunctionValue = "可比非受控价格法";
                    }
                    if (lt_Entity_J003MX6[i].DJFF ==2)
                    {
                        template1mx6[i].PriceFunctionValue = "再销售价格法";
                    }
                    if (lt_Entity_J003MX6[i].DJFF ==3)
                    {
                        template1mx6[i].PriceFunctionValue = "成本加成法";
                    }
                    if (lt_Entity_J003MX6[i].DJFF ==4)
                    {
                        template1mx6[i].PriceFunctionValue = "交易净利润法";
                    }
                    if (lt_Entity_J003MX6[i].DJFF ==5)
                    {
                        template1mx6[i].PriceFunctionValue = "利润分割法";
                    }
                    if (lt_Entity_J003MX6[i].DJFF ==6)
                    {
                        template1mx6[i].PriceFunctionValue = "其他方法";
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J003MX6[i].ZJ))
                    {
                        template1mx6[i].ZJ = lt_Entity_J003MX6[i].ZJ;
                    }

                    template1mx6[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // Last grid of the 003 group. It is emptied only when the query returned null.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL003MX6Entity> g_SB_NDGLYWWL003MX6 = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX6Entity>("M_SB_NDGLYWWL003MX6", "MSBNDGLYWWL003MX6", dTemplate["M_SB_NDGLYWWL003MX6"].MBNR, template1mx6, IsReadOnly);
            if (lt_Entity_J003MX6 == null)
            {

                g_SB_NDGLYWWL003MX6.DataSource.Clear();
                g_SB_NDGLYWWL003MX6.Refresh();
            }
            dic.Add("M_SB_NDGLYWWL003MX6", g_SB_NDGLYWWL003MX6);



            SB_NDGLYWWL004MX1Entity J_004MX1EN = new SB_NDGLYWWL004MX1Entity();
            J_004MX1EN.CZWDBH = WorkUnitCode;
            // 004MX1 has the same columns as 003MX1: two amounts and six item names.
            List<SB_NDGLYWWL004MX1Entity> lt_Entity_J004MX1 = ScreenSB_NDGLYWWL004MX1(J_004MX1EN);


            List<M_SB_NDGLYWWL004MX1Entity> template1mx7 = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX1Entity>("M_SB_NDGLYWWL004MX1", dTemplate["M_SB_NDGLYWWL004MX1"].MBNR);//模板
            if (lt_Entity_J004MX1 != null)
            {
                // Like 003MX1, this loop has no padding, so the template must already hold a row
                // for every stored row.
                for (int i = 0; i < lt_Entity_J004MX1.Count; i++)
                {
                    if (lt_Entity_J004MX1[i].JE1 != null)
                    {
                        template1mx7[i].JE1 = lt_Entity_J004MX1[i].JE1.ToString();
                    }
                    if (lt_Entity_J004MX1[i].JE2 != null)
                    {
                        template1mx7[i].JE2 = lt_Entity_J004MX1[i].JE2.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX1[i].XMMC1))
                    {
                        template1mx7[i].XMMC1 = lt_Entity_J004MX1[i].XMMC1;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX1[i].XMMC2))
                    {
                        template1mx7[i].XMMC2 = lt_Entity_J004MX1[i].XMMC2;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX1[i].XMMC3))
                    {
                        template1mx7[i].XMMC3 = lt_Entity_J004MX1[i].XMMC3;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX1[i].XMMC4))
                    {
                        template1mx7[i].XMMC4 = lt_Entity_J004MX1[i].XMMC4;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX1[i].XMMC5))
                    {
                        template1mx7[i].XMMC5 = lt_Entity_J004MX1[i].XMMC5;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX1[i].XMMC6))
                    {
                        template1mx7[i].XMMC6 = lt_Entity_J004MX1[i].XMMC6;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX1[i].ZJ))
                    {
                        template1mx7[i].ZJ = lt_Entity_J004MX1[i].ZJ;
                    }

                    template1mx7[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // No null-clearing step: a null result keeps all template rows visible in this grid.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL004MX1Entity> g_SB_NDGLYWWL004MX1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX1Entity>("M_SB_NDGLYWWL004MX1", "MSBNDGLYWWL004MX1", dTemplate["M_SB_NDGLYWWL004MX1"].MBNR, template1mx7, IsReadOnly);
            dic.Add("M_SB_NDGLYWWL004MX1", g_SB_NDGLYWWL004MX1);


            SB_NDGLYWWL004MX2Entity J_004MX2EN = new SB_NDGLYWWL004MX2Entity();
            J_004MX2EN.CZWDBH = WorkUnitCode;
            // 004MX2 has the same columns as 003MX3 and is processed the same way.
            List<SB_NDGLYWWL004MX2Entity> lt_Entity_J004MX2 = ScreenSB_NDGLYWWL004MX2(J_004MX2EN);


            List<M_SB_NDGLYWWL004MX2Entity> template1mx8 = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX2Entity>("M_SB_NDGLYWWL004MX2", dTemplate["M_SB_NDGLYWWL004MX2"].MBNR);//模板
            if (lt_Entity_J004MX2 != null)
            {
                // Pads the template to the stored count before the indexed overlay.
                while (template1mx8.Count < lt_Entity_J004MX2.Count)
                {
                    template1mx8.Add(new M_SB_NDGLYWWL004MX2Entity());
                }

                for (int i = 0; i < lt_Entity_J004MX2.Count; i++)
                {
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX2[i].BZ))
                    {
                        template1mx8[i].BZ = lt_Entity_J004MX2[i].BZ;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX2[i].GJDQ))
                    {
                        string gjdqvalue = Initdic[lt_Entity_J004MX2[i].GJDQ];
                        Dictionary<string, string> dicgjdq = new Dictionary<string, string>();
                        dicgjdq.Add(lt_Entity_J004MX2[i].GJDQ, gjdqvalue);
                        template1mx8[i].GJDQ = gjdqvalue;
                        template1mx8[i].dicXZGJDQ = dicgjdq;

                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX2[i].JWGLFFMC))
                    {
                        template1mx8[i].JWGLFFMC = lt_Entity_J004MX2[i].JWGLFFMC;
                    }
                    if (lt_Entity_J004MX2[i].JYJE != null)
                    {
                        template1mx8[i].JYJE = lt_Entity_J004MX2[i].JYJE.ToString();
                    }

                    //根据存储的值显示对应的值
                    if (lt_Entity_J004MX2[i].DJFF == 1)
                    {
                        // Same six-label DJFF mapping; codes outside 1 to 6 keep the template's
                        // label.
                        template1mx8[i].PriceFunctionValue = "可比非受控价格法";
                    }
                    if (lt_Entity_J004MX2[i].DJFF ==2)
                    {
                        template1mx8[i].PriceFunctionValue = "再销售价格法";
                    }
                    if (lt_Entity_J004MX2[i].DJFF == 3)
                    {
                        template1mx8[i].PriceFunctionValue = "成本加成法";
                    }
                    if (lt_Entity_J004MX2[i].DJFF == 4)
                    {
                        template1mx8[i].PriceFunctionValue = "交易净利润法";
                    }
                    if (lt_Entity_J004MX2[i].DJFF == 5)
                    {
                        template1mx8[i].PriceFunctionValue = "利润分割法";
                    }
                    if (lt_Entity_J004MX2[i].DJFF == 6)
                    {
                        template1mx8[i].PriceFunctionValue = "其他方法";
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX2[i].ZJ))
                    {
                        template1mx8[i].ZJ = lt_Entity_J004MX2[i].ZJ;
                    }

                    template1mx8[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // Cleared and refreshed after generation only when the query returned null.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL004MX2Entity> g_SB_NDGLYWWL004MX2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX2Entity>("M_SB_NDGLYWWL004MX2", "MSBNDGLYWWL004MX2", dTemplate["M_SB_NDGLYWWL004MX2"].MBNR, template1mx8, IsReadOnly);
            if (lt_Entity_J004MX2 == null)
            {

                g_SB_NDGLYWWL004MX2.DataSource.Clear();
                g_SB_NDGLYWWL004MX2.Refresh();
            }
            dic.Add("M_SB_NDGLYWWL004MX2", g_SB_NDGLYWWL004MX2);


            SB_NDGLYWWL004MX3Entity J_004MX3EN = new SB_NDGLYWWL004MX3Entity();
            J_004MX3EN.CZWDBH = WorkUnitCode;
            // 004MX3 has the same columns as 003MX4, with FJWGLFFMC as the counterpart name.
            List<SB_NDGLYWWL004MX3Entity> lt_Entity_J004MX3 = ScreenSB_NDGLYWWL004MX3(J_004MX3EN);


            List<M_SB_NDGLYWWL004MX3Entity> template1mx9 = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX3Entity>("M_SB_NDGLYWWL004MX3", dTemplate["M_SB_NDGLYWWL004MX3"].MBNR);//模板
            if (lt_Entity_J004MX3 != null)
            {
                // Padding step, as in every table of this shape.
                while (template1mx9.Count < lt_Entity_J004MX3.Count)
                {
                    template1mx9.Add(new M_SB_NDGLYWWL004MX3Entity());
                }

                for (int i = 0; i < lt_Entity_J004MX3.Count; i++)
                {
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX3[i].BZ))
                    {
                        template1mx9[i].BZ = lt_Entity_J004MX3[i].BZ;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX3[i].FJWGLFFMC))
                    {
                        template1mx9[i].FJWGLFFMC = lt_Entity_J004MX3[i].FJWGLFFMC;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX3[i].GJDQ))
                    {
                        string gjdqvalue = Initdic[lt_Entity_J004MX3[i].GJDQ];
                        Dictionary<string, string> dicgjdq = new Dictionary<string, string>();
                        dicgjdq.Add(lt_Entity_J004MX3[i].GJDQ, gjdqvalue);
                        template1mx9[i].GJDQ = gjdqvalue;
                        template1mx9[i].dicXZGJDQ = dicgjdq;

                    }
                    if (lt_Entity_J004MX3[i].JYJE != null)
                    {
                        template1mx9[i].JYJE = lt_Entity_J004MX3[i].JYJE.ToString();
                    }


                    //根据存储的值显示对应的值
                    if (lt_Entity_J004MX3[i].DJFF == 1)
                    {
                        // Same six-label DJFF mapping as the other method-code tables.
                        template1mx9[i].PriceFunctionValue = "可比非受控价格法";
                    }
                    if (lt_Entity_J004MX3[i].DJFF == 2)
                    {
                        template1mx9[i].PriceFunctionValue = "再销售价格法";
                    }
                    if (lt_Entity_J004MX3[i].DJFF ==3)
                    {
                        template1mx9[i].PriceFunctionValue = "成本加成法";
                    }
                    if (lt_Entity_J004MX3[i].DJFF == 4)
                    {
                        template1mx9[i].PriceFunctionValue = "交易净利润法";
                    }
                    if (lt_Entity_J004MX3[i].DJFF ==5)
                    {
                        template1mx9[i].PriceFunctionValue = "利润分割法";
                    }
                    if (lt_Entity_J004MX3[i].DJFF ==6)
                    {
                        template1mx9[i].PriceFunctionValue = "其他方法";
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX3[i].ZJ))
                    {
                        template1mx9[i].ZJ = lt_Entity_J004MX3[i].ZJ;
                    }

                    template1mx9[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // Emptied on a null query result, like its siblings.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL004MX3Entity> g_SB_NDGLYWWL004MX3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX3Entity>("M_SB_NDGLYWWL004MX3", "MSBNDGLYWWL004MX3", dTemplate["M_SB_NDGLYWWL004MX3"].MBNR, template1mx9, IsReadOnly);
            if (lt_Entity_J004MX3 == null)
            {

                g_SB_NDGLYWWL004MX3.DataSource.Clear();
                g_SB_NDGLYWWL004MX3.Refresh();
            }
            dic.Add("M_SB_NDGLYWWL004MX3", g_SB_NDGLYWWL004MX3);




            SB_NDGLYWWL004MX4Entity J_004MX4EN = new SB_NDGLYWWL004MX4Entity();
            J_004MX4EN.CZWDBH = WorkUnitCode;
            // 004MX4 has the same columns as 003MX3 and 004MX2.
            List<SB_NDGLYWWL004MX4Entity> lt_Entity_J004MX4 = ScreenSB_NDGLYWWL004MX4(J_004MX4EN);


            List<M_SB_NDGLYWWL004MX4Entity> template1mx10 = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX4Entity>("M_SB_NDGLYWWL004MX4", dTemplate["M_SB_NDGLYWWL004MX4"].MBNR);//模板
            if (lt_Entity_J004MX4 != null)
            {
                // Pads the template so the overlay loop stays within bounds.
                while (template1mx10.Count < lt_Entity_J004MX4.Count)
                {
                    template1mx10.Add(new M_SB_NDGLYWWL004MX4Entity());
                }

                for (int i = 0; i < lt_Entity_J004MX4.Count; i++)
                {
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX4[i].BZ))
                    {
                        template1mx10[i].BZ = lt_Entity_J004MX4[i].BZ;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX4[i].GJDQ))
                    {
                        string gjdqvalue = Initdic[lt_Entity_J004MX4[i].GJDQ];
                        Dictionary<string, string> dicgjdq = new Dictionary<string, string>();
                        dicgjdq.Add(lt_Entity_J004MX4[i].GJDQ, gjdqvalue);
                        template1mx10[i].GJDQ = gjdqvalue;
                        template1mx10[i].dicXZGJDQ = dicgjdq;

                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX4[i].JWGLFFMC))
                    {
                        template1mx10[i].JWGLFFMC = lt_Entity_J004MX4[i].JWGLFFMC;
                    }
                    if (lt_Entity_J004MX4[i].JYJE != null)
                    {
                        template1mx10[i].JYJE = lt_Entity_J004MX4[i].JYJE.ToString();
                    }

                    //根据存储的值显示对应的值
                    if (lt_Entity_J004MX4[i].DJFF == 1)
                    {
                        // Same DJFF-to-label mapping; unmatched codes leave the template value.
                        template1mx10[i].PriceFunctionValue = "可比非受控价格法";
                    }
                    if (lt_Entity_J004MX4[i].DJFF == 2)
                    {
                        template1mx10[i].PriceFunctionValue = "再销售价格法";
                    }
                    if (lt_Entity_J004MX4[i].DJFF==3)
                    {
                        template1mx10[i].PriceFunctionValue = "成本加成法";
                    }
                    if (lt_Entity_J004MX4[i].DJFF ==4)
                    {
                        template1mx10[i].PriceFunctionValue = "交易净利润法";
                    }
                    if (lt_Entity_J004MX4[i].DJFF ==5)
                    {
                        template1mx10[i].PriceFunctionValue = "利润分割法";
                    }
                    if (lt_Entity_J004MX4[i].DJFF ==6)
                    {
                        template1mx10[i].PriceFunctionValue = "其他方法";
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX4[i].ZJ))
                    {
                        template1mx10[i].ZJ = lt_Entity_J004MX4[i].ZJ;
                    }

                    template1mx10[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // Cleared and refreshed only when the query returned null.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL004MX4Entity> g_SB_NDGLYWWL004MX4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX4Entity>("M_SB_NDGLYWWL004MX4", "MSBNDGLYWWL004MX4", dTemplate["M_SB_NDGLYWWL004MX4"].MBNR, template1mx10, IsReadOnly);
            if (lt_Entity_J004MX4 == null)
            {

                g_SB_NDGLYWWL004MX4.DataSource.Clear();
                g_SB_NDGLYWWL004MX4.Refresh();
            }
            dic.Add("M_SB_NDGLYWWL004MX4", g_SB_NDGLYWWL004MX4);


            SB_NDGLYWWL004MX5Entity J_004MX5EN = new SB_NDGLYWWL004MX5Entity();
            J_004MX5EN.CZWDBH = WorkUnitCode;

            // 004MX5 has the same columns as 004MX3, including FJWGLFFMC.
            List<SB_NDGLYWWL004MX5Entity> lt_Entity_J004MX5 = ScreenSB_NDGLYWWL004MX5(J_004MX5EN);


            List<M_SB_NDGLYWWL004MX5Entity> template1mx11 = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX5Entity>("M_SB_NDGLYWWL004MX5", dTemplate["M_SB_NDGLYWWL004MX5"].MBNR);//模板
            if (lt_Entity_J004MX5 != null)
            {
                // Pads the template to at least the stored row count.
                while (template1mx11.Count < lt_Entity_J004MX5.Count)
                {
                    template1mx11.Add(new M_SB_NDGLYWWL004MX5Entity());
                }

                for (int i = 0; i < lt_Entity_J004MX5.Count; i++)
                {
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX5[i].BZ))
                    {
                        template1mx11[i].BZ = lt_Entity_J004MX5[i].BZ;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX5[i].FJWGLFFMC))
                    {
                        template1mx11[i].FJWGLFFMC = lt_Entity_J004MX5[i].FJWGLFFMC;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX5[i].GJDQ))
                    {
                        string gjdqvalue = Initdic[lt_Entity_J004MX5[i].GJDQ];
                        Dictionary<string, string> dicgjdq = new Dictionary<string, string>();
                        dicgjdq.Add(lt_Entity_J004MX5[i].GJDQ, gjdqvalue);
                        template1mx11[i].GJDQ = gjdqvalue;
                        template1mx11[i].dicXZGJDQ = dicgjdq;

                    }
                    if (lt_Entity_J004MX5[i].JYJE != null)
                    {
                        template1mx11[i].JYJE = lt_Entity_J004MX5[i].JYJE.ToString();
                    }


                    //根据存储的值显示对应的值
                    if (lt_Entity_J004MX5[i].DJFF == 1)
                    {
                        // Same six-label DJFF mapping as in every 003MX and 004MX table.
                        template1mx11[i].PriceFunctionValue = "可比非受控价格法";
                    }
                    if (lt_Entity_J004MX5[i].DJFF ==2)
                    {
                        template1mx11[i].PriceFunctionValue = "再销售价格法";
                    }
                    if (lt_Entity_J004MX5[i].DJFF ==3)
                    {
                        template1mx11[i].PriceFunctionValue = "成本加成法";
                    }
                    if (lt_Entity_J004MX5[i].DJFF ==4)
                    {
                        template1mx11[i].PriceFunctionValue = "交易净利润法";
                    }
                    if (lt_Entity_J004MX5[i].DJFF ==5)
                    {
                        template1mx11[i].PriceFunctionValue = "利润分割法";
                    }
                    if (lt_Entity_J004MX5[i].DJFF ==6)
                    {
                        template1mx11[i].PriceFunctionValue = "其他方法";
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J004MX5[i].ZJ))
                    {
                        template1mx11[i].ZJ = lt_Entity_J004MX5[i].ZJ;
                    }

                    template1mx11[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // Last of the 004 group; emptied on a null query result.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL004MX5Entity> g_SB_NDGLYWWL004MX5 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX5Entity>("M_SB_NDGLYWWL004MX5", "MSBNDGLYWWL004MX5", dTemplate["M_SB_NDGLYWWL004MX5"].MBNR, template1mx11, IsReadOnly);
            if (lt_Entity_J004MX5 == null)
            {

                g_SB_NDGLYWWL004MX5.DataSource.Clear();
                g_SB_NDGLYWWL004MX5.Refresh();
            }
            dic.Add("M_SB_NDGLYWWL004MX5", g_SB_NDGLYWWL004MX5);


            SB_NDGLYWWL005Entity J_005EN = new SB_NDGLYWWL005Entity();
            J_005EN.CZWDBH = WorkUnitCode;



            // The 005 table: a large set of numeric transaction amounts plus three text columns,
            // overlaid by position without padding.
            List<SB_NDGLYWWL005Entity> lt_Entity_J005 = ScreenSB_NDGLYWWL005(J_005EN);


            List<M_SB_NDGLYWWL005Entity> template2 = ReportHelper.GetTemplate<M_SB_NDGLYWWL005Entity>("M_SB_NDGLYWWL005", dTemplate["M_SB_NDGLYWWL005"].MBNR);//模板

            if (lt_Entity_J005 != null)
            {
                // The template must already have a row for each stored row. BBXMMC, BBXMMC1 and QZ
                // are copied when non-empty, and each amount field is copied as culture-formatted
                // text when non-null.
                for (int i = 0; i < lt_Entity_J005.Count; i++)
                {
                    if (!string.IsNullOrEmpty(lt_Entity_J005[i].BBXMMC))
                    {
                        template2[i].BBXMMC = lt_Entity_J005[i].BBXMMC;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J005[i].BBXMMC1))
                    {
                        template2[i].BBXMMC1 = lt_Entity_J005[i].BBXMMC1;
                    }
                    if (lt_Entity_J005[i].CRJNFGLJYJE != null)
                    {
                        template2[i].CRJNFGLJYJE = lt_Entity_J005[i].CRJNFGLJYJE.ToString();
                    }
                    if (lt_Entity_J005[i].CRJNGLJYJE != null)
                    {
                        template2[i].CRJNGLJYJE = lt_Entity_J005[i].CRJNGLJYJE.ToString();
                    }
                    if (lt_Entity_J005[i].CRJWFGLJYJE != null)
                    {
                        template2[i].CRJWFGLJYJE = lt_Entity_J005[i].CRJWFGLJYJE.ToString();
                    }
                    if (lt_Entity_J005[i].CRJWGLJYJE != null)
                    {
                        template2[i].CRJWGLJYJE = lt_Entity_J005[i].CRJWGLJYJE.ToString();
                    }
                    if (lt_Entity_J005[i].CRZJYJE != null)
                    {
                        template2[i].CRZJYJE = lt_Entity_J005[i].CRZJYJE.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J005[i].QZ))
                    {
                        template2[i].QZ = lt_Entity_J005[i].QZ;
                    }
                    if (lt_Entity_J005[i].SRJNFGLJYJE != null)
                    {
                        template2[i].SRJNFGLJYJE = lt_Entity_J005[i].SRJNFGLJYJE.ToString();
                    }
                    if (lt_Entity_J005[i].SRJNGLJYJE != null)
                    {
                        template2[i].SRJNGLJYJE = lt_Entity_J005[i].SRJNGLJYJE.ToString();
                    }
                    if (lt_Entity_J005[i].SRJWFGLJYJE != null)
                    {
                        template2[i].SRJWFGLJYJE = lt_Entity_J005[i].SRJWFGLJYJE.ToString();
                    }
                    if (lt_Entity_J005[i].SRJWGLJYJE != null)
                    {
                        template2[i].SRJWGLJYJE = lt_Entity_J005[i].SRJWGLJYJE.ToString();
                    }
                    if (lt_Entity_J005[i].SRZJYJE != null)
                    {
                        template2[i].SRZJYJE = lt_Entity_J005[i].SRZJYJE.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J005[i].ZJ))
                    {
                        template2[i].ZJ = lt_Entity_J005[i].ZJ;
                    }

                    template2[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // No null-clearing step: a null query result keeps the template rows visible.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL005Entity> g_SB_NDGLYWWL005 = ReportHelper.GenerateForm<M_SB_NDGLYWWL005Entity>("M_SB_NDGLYWWL005", "MSBNDGLYWWL005", dTemplate["M_SB_NDGLYWWL005"].MBNR, template2, IsReadOnly);
            dic.Add("M_SB_NDGLYWWL005", g_SB_NDGLYWWL005);

            SB_NDGLYWWL006Entity J_006EN = new SB_NDGLYWWL006Entity();
            J_006EN.CZWDBH = WorkUnitCode;



            // The 006 table has the same amount columns as 005 but no QZ column. It also relies on
            // an unpadded template at least as long as the stored list.
            List<SB_NDGLYWWL006Entity> lt_Entity_J006 = ScreenSB_NDGLYWWL006(J_006EN);


            List<M_SB_NDGLYWWL006Entity> template3 = ReportHelper.GetTemplate<M_SB_NDGLYWWL006Entity>("M_SB_NDGLYWWL006", dTemplate["M_SB_NDGLYWWL006"].MBNR);//模板

            if (lt_Entity_J006 != null)
            {
                for (int i = 0; i < lt_Entity_J006.Count; i++)
                {
                    if (!string.IsNullOrEmpty(lt_Entity_J006[i].BBXMMC))
                    {
                        template3[i].BBXMMC = lt_Entity_J006[i].BBXMMC;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J006[i].BBXMMC1))
                    {
                        template3[i].BBXMMC1 = lt_Entity_J006[i].BBXMMC1;
                    }
                    if (lt_Entity_J006[i].CRJNFGLJYJE != null)
                    {
                        template3[i].CRJNFGLJYJE = lt_Entity_J006[i].CRJNFGLJYJE.ToString();
                    }
                    if (lt_Entity_J006[i].CRJNGLJYJE != null)
                    {
                        template3[i].CRJNGLJYJE = lt_Entity_J006[i].CRJNGLJYJE.ToString();
                    }
                    if (lt_Entity_J006[i].CRJWFGLJYJE != null)
                    {
                        template3[i].CRJWFGLJYJE = lt_Entity_J006[i].CRJWFGLJYJE.ToString();
                    }
                    if (lt_Entity_J006[i].CRJWGLJYJE != null)
                    {
                        template3[i].CRJWGLJYJE = lt_Entity_J006[i].CRJWGLJYJE.ToString();
                    }
                    if (lt_Entity_J006[i].CRZJYJE != null)
                    {
                        template3[i].CRZJYJE = lt_Entity_J006[i].CRZJYJE.ToString();
                    }
                    if (lt_Entity_J006[i].SRJNFGLJYJE != null)
                    {
                        template3[i].SRJNFGLJYJE = lt_Entity_J006[i].SRJNFGLJYJE.ToString();
                    }
                    if (lt_Entity_J006[i].SRJNGLJYJE != null)
                    {
                        template3[i].SRJNGLJYJE = lt_Entity_J006[i].SRJNGLJYJE.ToString();
                    }
                    if (lt_Entity_J006[i].SRJWFGLJYJE != null)
                    {
                        template3[i].SRJWFGLJYJE = lt_Entity_J006[i].SRJWFGLJYJE.ToString();
                    }
                    if (lt_Entity_J006[i].SRJWGLJYJE != null)
                    {
                        template3[i].SRJWGLJYJE = lt_Entity_J006[i].SRJWGLJYJE.ToString();
                    }
                    if (lt_Entity_J006[i].SRZJYJE != null)
                    {
                        template3[i].SRZJYJE = lt_Entity_J006[i].SRZJYJE.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J006[i].ZJ))
                    {
                        template3[i].ZJ = lt_Entity_J006[i].ZJ;
                    }

                    template3[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // Stored without clearing, so a null result leaves the template rows in this grid.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL006Entity> g_SB_NDGLYWWL006 = ReportHelper.GenerateForm<M_SB_NDGLYWWL006Entity>("M_SB_NDGLYWWL006", "MSBNDGLYWWL006", dTemplate["M_SB_NDGLYWWL006"].MBNR, template3, IsReadOnly);
            dic.Add("M_SB_NDGLYWWL006", g_SB_NDGLYWWL006);




            SB_NDGLYWWL007BTEntity J_007 = new SB_NDGLYWWL007BTEntity();
            J_007.CZWDBH = WorkUnitCode;
            // Third single-row header query. Element 0 is read directly, so a non-null list must
            // contain a row.
            List<SB_NDGLYWWL007BTEntity> lstJ_007 = ScreenSB_NDGLYWWL007BT(J_007);
            if (lstJ_007 != null)
            {
                // A non-null adjustment ratio is shown as culture-formatted text in
                // EnterpriseAdjustmentRatioBox. When it is null, the text box is left unchanged.
                if (lstJ_007[0].QYXTZDBL != null)
                {
                    this.EnterpriseAdjustmentRatioBox.Text = lstJ_007[0].QYXTZDBL.ToString();
                }
            }


            SB_NDGLYWWL007MX1Entity J_007MX1EN = new SB_NDGLYWWL007MX1Entity();
            J_007MX1EN.CZWDBH = WorkUnitCode;

            List<SB_NDGLYWWL007MX1Entity> lt_Entity_J007MX1 = ScreenSB_NDGLYWWL007MX1(J_007MX1EN);


            // This sub-table appends rows for extra stored data, as do the 007MX2, 007MX3 and
            // 007MX4 loops below.
            List<M_SB_NDGLYWWL007MX1Entity> template4mx1 = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX1Entity>("M_SB_NDGLYWWL007MX1", dTemplate["M_SB_NDGLYWWL007MX1"].MBNR); if (lt_Entity_J007MX1 != null)
            {
                while (template4mx1.Count < lt_Entity_J007MX1.Count)
                {
                    template4mx1.Add(new M_SB_NDGLYWWL007MX1Entity());
                }
                for (int i = 0; i < lt_Entity_J007MX1.Count; i++)
                {
                    // BZ is copied into CurrencyValue, not into a BZ property. The test is only
                    // against null, so an empty stored string is still copied over the template
                    // value, unlike the IsNullOrEmpty tests on the other string columns.
                    if (lt_Entity_J007MX1[i].BZ != null)
                    {
                        template4mx1[i].CurrencyValue = lt_Entity_J007MX1[i].BZ;
                    }



                    // DBF, DBFL, LL, RCJE, RRJE, YJLXSR and YJLXZC are nullable numbers that
                    // become culture-formatted text only when present.
                    if (lt_Entity_J007MX1[i].DBF != null)
                    {
                        template4mx1[i].DBF = lt_Entity_J007MX1[i].DBF.ToString();
                    }
                    if (lt_Entity_J007MX1[i].DBFL != null)
                    {
                        template4mx1[i].DBFL = lt_Entity_J007MX1[i].DBFL.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX1[i].DBFMC))
                    {
                        template4mx1[i].DBFMC = lt_Entity_J007MX1[i].DBFMC;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX1[i].DQRZ))
                    {
                        template4mx1[i].DQRZ = lt_Entity_J007MX1[i].DQRZ;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX1[i].GJDQ))
                    {
                        string gjdqvalue = Initdic[lt_Entity_J007MX1[i].GJDQ];
                        Dictionary<string, string> dicgjdq = new Dictionary<string, string>();
                        dicgjdq.Add(lt_Entity_J007MX1[i].GJDQ, gjdqvalue);
                        template4mx1[i].GJDQ = gjdqvalue;
                        template4mx1[i].dicXZGJDQ = dicgjdq;

                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX1[i].JWGLFMC))
                    {
                        template4mx1[i].JWGLFMC = lt_Entity_J007MX1[i].JWGLFMC;
                    }
                    if (lt_Entity_J007MX1[i].LL != null)
                    {
                        template4mx1[i].LL = lt_Entity_J007MX1[i].LL.ToString();
                    }
                    if (lt_Entity_J007MX1[i].RCJE != null)
                    {
                        template4mx1[i].RCJE = lt_Entity_J007MX1[i].RCJE.ToString();
                    }
                    if (lt_Entity_J007MX1[i].RRJE != null)
                    {
                        template4mx1[i].RRJE = lt_Entity_J007MX1[i].RRJE.ToString();
                    }
                    if (lt_Entity_J007MX1[i].RZQZSJ_Q != null)
                    {
                        // Period start and end values use the fixed pattern year-month-day
                        // followed by 24-hour time with seconds. Convert.ToDateTime unwraps a
                        // value that is already known to be non-null.
                        template4mx1[i].RZQZSJ_Q = Convert.ToDateTime(lt_Entity_J007MX1[i].RZQZSJ_Q).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (lt_Entity_J007MX1[i].RZQZSJ_Z != null)
                    {
                        template4mx1[i].RZQZSJ_Z = Convert.ToDateTime(lt_Entity_J007MX1[i].RZQZSJ_Z).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (lt_Entity_J007MX1[i].YJLXSR != null)
                    {
                        template4mx1[i].YJLXSR = lt_Entity_J007MX1[i].YJLXSR.ToString();
                    }
                    if (lt_Entity_J007MX1[i].YJLXZC != null)
                    {
                        template4mx1[i].YJLXZC = lt_Entity_J007MX1[i].YJLXZC.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX1[i].ZJ))
                    {
                        template4mx1[i].ZJ = lt_Entity_J007MX1[i].ZJ;
                    }


                    template4mx1[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // Generated from the padded rows, then emptied only when the query returned null.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL007MX1Entity> g_SB_NDGLYWWL007MX1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX1Entity>("M_SB_NDGLYWWL007MX1", "MSBNDGLYWWL007MX1", dTemplate["M_SB_NDGLYWWL007MX1"].MBNR, template4mx1, IsReadOnly);
            if (lt_Entity_J007MX1 == null)
            {

                g_SB_NDGLYWWL007MX1.DataSource.Clear();
                g_SB_NDGLYWWL007MX1.Refresh();
            }
            dic.Add("M_SB_NDGLYWWL007MX1", g_SB_NDGLYWWL007MX1);


            SB_NDGLYWWL007MX2Entity J_007MX2EN = new SB_NDGLYWWL007MX2Entity();
            J_007MX2EN.CZWDBH = WorkUnitCode;


            // The 007MX2 table has the same columns and handling as 007MX1.
            List<SB_NDGLYWWL007MX2Entity> lt_Entity_J007MX2 = ScreenSB_NDGLYWWL007MX2(J_007MX2EN);

            List<M_SB_NDGLYWWL007MX2Entity> template4mx2 = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX2Entity>("M_SB_NDGLYWWL007MX2", dTemplate["M_SB_NDGLYWWL007MX2"].MBNR);//模板;
            if (lt_Entity_J007MX2 != null)
            {
                while (template4mx2.Count < lt_Entity_J007MX2.Count)
                {
                    template4mx2.Add(new M_SB_NDGLYWWL007MX2Entity());
                }
                for (int i = 0; i < lt_Entity_J007MX2.Count; i++)
                {
                    // The currency text goes into CurrencyValue under a null-only test, as in
                    // 007MX1.
                    if (lt_Entity_J007MX2[i].BZ != null)
                    {
                        template4mx2[i].CurrencyValue = lt_Entity_J007MX2[i].BZ;
                    }


                    if (lt_Entity_J007MX2[i].DBF != null)
                    {
                        template4mx2[i].DBF = lt_Entity_J007MX2[i].DBF.ToString();
                    }
                    if (lt_Entity_J007MX2[i].DBFL != null)
                    {
                        template4mx2[i].DBFL = lt_Entity_J007MX2[i].DBFL.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX2[i].DBFMC))
                    {
                        template4mx2[i].DBFMC = lt_Entity_J007MX2[i].DBFMC;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX2[i].DQRZ))
                    {
                        template4mx2[i].DQRZ = lt_Entity_J007MX2[i].DQRZ;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX2[i].GJDQ))
                    {
                        string gjdqvalue = Initdic[lt_Entity_J007MX2[i].GJDQ];
                        Dictionary<string, string> dicgjdq = new Dictionary<string, string>();
                        dicgjdq.Add(lt_Entity_J007MX2[i].GJDQ, gjdqvalue);
                        template4mx2[i].GJDQ = gjdqvalue;
                        template4mx2[i].dicXZGJDQ = dicgjdq;

                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX2[i].JWGLFMC))
                    {
                        template4mx2[i].JWGLFMC = lt_Entity_J007MX2[i].JWGLFMC;
                    }
                    if (lt_Entity_J007MX2[i].LL != null)
                    {
                        template4mx2[i].LL = lt_Entity_J007MX2[i].LL.ToString();
                    }
                    if (lt_Entity_J007MX2[i].RCJE != null)
                    {
                        template4mx2[i].RCJE = lt_Entity_J007MX2[i].RCJE.ToString();
                    }
                    if (lt_Entity_J007MX2[i].RRJE != null)
                    {
                        template4mx2[i].RRJE = lt_Entity_J007MX2[i].RRJE.ToString();
                    }
                    if (lt_Entity_J007MX2[i].RZQZSJ_Q != null)
                    {
                        // Same fixed date-time pattern for both ends of the period.
                        template4mx2[i].RZQZSJ_Q = Convert.ToDateTime(lt_Entity_J007MX2[i].RZQZSJ_Q).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (lt_Entity_J007MX2[i].RZQZSJ_Z != null)
                    {
                        template4mx2[i].RZQZSJ_Z = Convert.ToDateTime(lt_Entity_J007MX2[i].RZQZSJ_Z).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (lt_Entity_J007MX2[i].YJLXSR != null)
                    {
                        template4mx2[i].YJLXSR = lt_Entity_J007MX2[i].YJLXSR.ToString();
                    }
                    if (lt_Entity_J007MX2[i].YJLXZC != null)
                    {
                        template4mx2[i].YJLXZC = lt_Entity_J007MX2[i].YJLXZC.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX2[i].ZJ))
                    {
                        template4mx2[i].ZJ = lt_Entity_J007MX2[i].ZJ;
                    }

                    template4mx2[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // Cleared and refreshed after generation only on a null query result.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL007MX2Entity> g_SB_NDGLYWWL007MX2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX2Entity>("M_SB_NDGLYWWL007MX2", "MSBNDGLYWWL007MX2", dTemplate["M_SB_NDGLYWWL007MX2"].MBNR, template4mx2, IsReadOnly);
            if (lt_Entity_J007MX2 == null)
            {

                g_SB_NDGLYWWL007MX2.DataSource.Clear();
                g_SB_NDGLYWWL007MX2.Refresh();
            }
            dic.Add("M_SB_NDGLYWWL007MX2", g_SB_NDGLYWWL007MX2);


            SB_NDGLYWWL007MX3Entity J_007MX3EN = new SB_NDGLYWWL007MX3Entity();
            J_007MX3EN.CZWDBH = WorkUnitCode;


            // The 007MX3 table repeats the 007MX1 column set.
            List<SB_NDGLYWWL007MX3Entity> lt_Entity_J007MX3 = ScreenSB_NDGLYWWL007MX3(J_007MX3EN);

            List<M_SB_NDGLYWWL007MX3Entity> template4mx3 = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX3Entity>("M_SB_NDGLYWWL007MX3", dTemplate["M_SB_NDGLYWWL007MX3"].MBNR);//模板;
            if (lt_Entity_J007MX3 != null)
            {
                while (template4mx3.Count < lt_Entity_J007MX3.Count)
                {
                    template4mx3.Add(new M_SB_NDGLYWWL007MX3Entity());
                }
                for (int i = 0; i < lt_Entity_J007MX3.Count; i++)
                {
                    if (lt_Entity_J007MX3[i].BZ != null)
                    {
                        // Same null-only test for BZ into CurrencyValue, so an empty string is
                        // copied.
                        template4mx3[i].CurrencyValue = lt_Entity_J007MX3[i].BZ;
                    }

                    if (lt_Entity_J007MX3[i].DBF != null)
                    {
                        template4mx3[i].DBF = lt_Entity_J007MX3[i].DBF.ToString();
                    }
                    if (lt_Entity_J007MX3[i].DBFL != null)
                    {
                        template4mx3[i].DBFL = lt_Entity_J007MX3[i].DBFL.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX3[i].DBFMC))
                    {
                        template4mx3[i].DBFMC = lt_Entity_J007MX3[i].DBFMC;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX3[i].DQRZ))
                    {
                        template4mx3[i].DQRZ = lt_Entity_J007MX3[i].DQRZ;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX3[i].GJDQ))
                    {
                        string gjdqvalue = Initdic[lt_Entity_J007MX3[i].GJDQ];
                        Dictionary<string, string> dicgjdq = new Dictionary<string, string>();
                        dicgjdq.Add(lt_Entity_J007MX3[i].GJDQ, gjdqvalue);
                        template4mx3[i].GJDQ = gjdqvalue;
                        template4mx3[i].dicXZGJDQ = dicgjdq;

                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX3[i].JWGLFMC))
                    {
                        template4mx3[i].JWGLFMC = lt_Entity_J007MX3[i].JWGLFMC;
                    }
                    if (lt_Entity_J007MX3[i].LL != null)
                    {
                        template4mx3[i].LL = lt_Entity_J007MX3[i].LL.ToString();
                    }
                    if (lt_Entity_J007MX3[i].RCJE != null)
                    {
                        template4mx3[i].RCJE = lt_Entity_J007MX3[i].RCJE.ToString();
                    }
                    if (lt_Entity_J007MX3[i].RRJE != null)
                    {
                        template4mx3[i].RRJE = lt_Entity_J007MX3[i].RRJE.ToString();
                    }
                    if (lt_Entity_J007MX3[i].RZQZSJ_Q != null)
                    {
                        // Both period bounds are formatted with the same fixed date-time pattern.
                        template4mx3[i].RZQZSJ_Q = Convert.ToDateTime(lt_Entity_J007MX3[i].RZQZSJ_Q).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (lt_Entity_J007MX3[i].RZQZSJ_Z != null)
                    {
                        template4mx3[i].RZQZSJ_Z = Convert.ToDateTime(lt_Entity_J007MX3[i].RZQZSJ_Z).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (lt_Entity_J007MX3[i].YJLXSR != null)
                    {
                        template4mx3[i].YJLXSR = lt_Entity_J007MX3[i].YJLXSR.ToString();
                    }
                    if (lt_Entity_J007MX3[i].YJLXZC != null)
                    {
                        template4mx3[i].YJLXZC = lt_Entity_J007MX3[i].YJLXZC.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX3[i].ZJ))
                    {
                        template4mx3[i].ZJ = lt_Entity_J007MX3[i].ZJ;
                    }

                    template4mx3[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // Emptied only when the query returned null.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL007MX3Entity> g_SB_NDGLYWWL007MX3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX3Entity>("M_SB_NDGLYWWL007MX3", "MSBNDGLYWWL007MX3", dTemplate["M_SB_NDGLYWWL007MX3"].MBNR, template4mx3, IsReadOnly);
            if (lt_Entity_J007MX3 == null)
            {

                g_SB_NDGLYWWL007MX3.DataSource.Clear();
                g_SB_NDGLYWWL007MX3.Refresh();
            }
            dic.Add("M_SB_NDGLYWWL007MX3", g_SB_NDGLYWWL007MX3);


            SB_NDGLYWWL007MX4Entity J_007MX4EN = new SB_NDGLYWWL007MX4Entity();
            J_007MX4EN.CZWDBH = WorkUnitCode;


            // The 007MX4 table repeats the 007MX1 column set.
            List<SB_NDGLYWWL007MX4Entity> lt_Entity_J007MX4 = ScreenSB_NDGLYWWL007MX4(J_007MX4EN);

            List<M_SB_NDGLYWWL007MX4Entity> template4mx4 = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX4Entity>("M_SB_NDGLYWWL007MX4", dTemplate["M_SB_NDGLYWWL007MX4"].MBNR);//模板;
            if (lt_Entity_J007MX4 != null)
            {
                while (template4mx4.Count < lt_Entity_J007MX4.Count)
                {
                    template4mx4.Add(new M_SB_NDGLYWWL007MX4Entity());
                }
                for (int i = 0; i < lt_Entity_J007MX4.Count; i++)
                {
                    if (lt_Entity_J007MX4[i].BZ != null)
                    {
                        // CurrencyValue receives BZ whenever BZ is non-null, including when it is
                        // empty.
                        template4mx4[i].CurrencyValue = lt_Entity_J007MX4[i].BZ;
                    }

                    if (lt_Entity_J007MX4[i].DBF != null)
                    {
                        template4mx4[i].DBF = lt_Entity_J007MX4[i].DBF.ToString();
                    }
                    if (lt_Entity_J007MX4[i].DBFL != null)
                    {
                        template4mx4[i].DBFL = lt_Entity_J007MX4[i].DBFL.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX4[i].DBFMC))
                    {
                        template4mx4[i].DBFMC = lt_Entity_J007MX4[i].DBFMC;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX4[i].DQRZ))
                    {
                        template4mx4[i].DQRZ = lt_Entity_J007MX4[i].DQRZ;
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX4[i].GJDQ))
                    {
                        string gjdqvalue = Initdic[lt_Entity_J007MX4[i].GJDQ];
                        Dictionary<string, string> dicgjdq = new Dictionary<string, string>();
                        dicgjdq.Add(lt_Entity_J007MX4[i].GJDQ, gjdqvalue);
                        template4mx4[i].GJDQ = gjdqvalue;
                        template4mx4[i].dicXZGJDQ = dicgjdq;

                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX4[i].JWGLFMC))
                    {
                        template4mx4[i].JWGLFMC = lt_Entity_J007MX4[i].JWGLFMC;
                    }
                    if (lt_Entity_J007MX4[i].LL != null)
                    {
                        template4mx4[i].LL = lt_Entity_J007MX4[i].LL.ToString();
                    }
                    if (lt_Entity_J007MX4[i].RCJE != null)
                    {
                        template4mx4[i].RCJE = lt_Entity_J007MX4[i].RCJE.ToString();
                    }
                    if (lt_Entity_J007MX4[i].RRJE != null)
                    {
                        template4mx4[i].RRJE = lt_Entity_J007MX4[i].RRJE.ToString();
                    }
                    if (lt_Entity_J007MX4[i].RZQZSJ_Q != null)
                    {
                        // Period bounds use the same fixed pattern as the other 007 tables.
                        template4mx4[i].RZQZSJ_Q = Convert.ToDateTime(lt_Entity_J007MX4[i].RZQZSJ_Q).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (lt_Entity_J007MX4[i].RZQZSJ_Z != null)
                    {
                        template4mx4[i].RZQZSJ_Z = Convert.ToDateTime(lt_Entity_J007MX4[i].RZQZSJ_Z).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (lt_Entity_J007MX4[i].YJLXSR != null)
                    {
                        template4mx4[i].YJLXSR = lt_Entity_J007MX4[i].YJLXSR.ToString();
                    }
                    if (lt_Entity_J007MX4[i].YJLXZC != null)
                    {
                        template4mx4[i].YJLXZC = lt_Entity_J007MX4[i].YJLXZC.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J007MX4[i].ZJ))
                    {
                        template4mx4[i].ZJ = lt_Entity_J007MX4[i].ZJ;
                    }

                    template4mx4[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // Last 007 grid; emptied on a null query result.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL007MX4Entity> g_SB_NDGLYWWL007MX4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX4Entity>("M_SB_NDGLYWWL007MX4", "MSBNDGLYWWL007MX4", dTemplate["M_SB_NDGLYWWL007MX4"].MBNR, template4mx4, IsReadOnly);
            if (lt_Entity_J007MX4 == null)
            {

                g_SB_NDGLYWWL007MX4.DataSource.Clear();
                g_SB_NDGLYWWL007MX4.Refresh();
            }
            dic.Add("M_SB_NDGLYWWL007MX4", g_SB_NDGLYWWL007MX4);


            SB_NDGLYWWL008GFXXEntity J_008EN = new SB_NDGLYWWL008GFXXEntity();
            J_008EN.CZWDBH = WorkUnitCode;


            // The 008 table holds ownership data; its template is padded before the overlay.
            List<SB_NDGLYWWL008GFXXEntity> lt_Entity_J008 = ScreenSB_NDGLYWWL008GFXX(J_008EN);

            List<M_SB_NDGLYWWL008GFXXEntity> template5 = ReportHelper.GetTemplate<M_SB_NDGLYWWL008GFXXEntity>("M_SB_NDGLYWWL008GFXX", dTemplate["M_SB_NDGLYWWL008GFXX"].MBNR);//模板;
            if (lt_Entity_J008 != null)
            {
                // Pads with blank rows until every stored row has a template row.
                while (template5.Count < lt_Entity_J008.Count)
                {
                    template5.Add(new M_SB_NDGLYWWL008GFXXEntity());
                }
                for (int i = 0; i < lt_Entity_J008.Count; i++)
                {
                    if (lt_Entity_J008[i].GWGFZL != null)
                    {
                        template5[i].GWGFZL = lt_Entity_J008[i].GWGFZL.ToString();
                    }
                    if (lt_Entity_J008[i].QYGFZL != null)
                    {
                        // QYGFZL goes into OwnerShipTypesValue under a null-only test, so an empty
                        // string is also copied.
                        template5[i].OwnerShipTypesValue = lt_Entity_J008[i].QYGFZL;
                    }
                    if (lt_Entity_J008[i].QYCGSL != null)
                    {
                        template5[i].QYCGSL = lt_Entity_J008[i].QYCGSL.ToString();
                    }
                    if (lt_Entity_J008[i].QYGFBL != null)
                    {
                        template5[i].QYGFBL = lt_Entity_J008[i].QYGFBL.ToString();
                    }
                    if (lt_Entity_J008[i].GWGFQZSJ_Q != null)
                    {
                        // These start and end values use plain ToString with no format pattern,
                        // unlike the fixed pattern in the 007 tables, so their text depends on the
                        // value's own default formatting.
                        template5[i].GWGFQZSJ_Q = lt_Entity_J008[i].GWGFQZSJ_Q.ToString();
                    }
                    if (lt_Entity_J008[i].GWGFQZSJ_Z != null)
                    {
                        template5[i].GWGFQZSJ_Z = lt_Entity_J008[i].GWGFQZSJ_Z.ToString();
                    }
                    if (lt_Entity_J008[i].QYGFQZSJ_Q != null)
                    {
                        template5[i].QYGFQZSJ_Q = lt_Entity_J008[i].QYGFQZSJ_Q.ToString();
                    }
                    if (lt_Entity_J008[i].QYGFQZSJ_Z != null)
                    {
                        template5[i].QYGFQZSJ_Z = lt_Entity_J008[i].QYGFQZSJ_Z.ToString();
                    }

                    if (!string.IsNullOrEmpty(lt_Entity_J008[i].ZJ))
                    {
                        template5[i].ZJ = lt_Entity_J008[i].ZJ;
                    }

                    template5[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // Generated from the padded rows. The cell merges that follow are applied to this grid
            // before any null clearing.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL008GFXXEntity> g_SB_NDGLYWWL008GFXX = ReportHelper.GenerateForm<M_SB_NDGLYWWL008GFXXEntity>("M_SB_NDGLYWWL008GFXX", "MSBNDGLYWWL008GFXX", dTemplate["M_SB_NDGLYWWL008GFXX"].MBNR, template5, IsReadOnly);
            //合并报表单元格
            g_SB_NDGLYWWL008GFXX.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 2 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 2 }, false);
            // Together with the merge just above, this joins columns 2 and 3 of row 2 and columns
            // 5 and 6 of row 2, each call passing false as its third argument. Both run on every
            // load, whether or not data was found.
            g_SB_NDGLYWWL008GFXX.MergeCells(new GridPointEntity { ColumnPoint = 5, RowPoint = 2 }, new GridPointEntity { ColumnPoint = 6, RowPoint = 2 }, false);
            // On a null result the already merged grid is cleared and refreshed, so the merges
            // happen before the rows are removed.
            if (lt_Entity_J008 == null)
            {

                g_SB_NDGLYWWL008GFXX.DataSource.Clear();
                g_SB_NDGLYWWL008GFXX.Refresh();
            }
            dic.Add("M_SB_NDGLYWWL008GFXX", g_SB_NDGLYWWL008GFXX);

            SB_NDGLYWWL009Entity J_009EN = new SB_NDGLYWWL009Entity();
            J_009EN.CZWDBH = WorkUnitCode;


            // The 009 table is overlaid by position without padding, so its template must have at
            // least as many rows as the query returns.
            List<SB_NDGLYWWL009Entity> lt_Entity_J009 = ScreenSB_NDGLYWWL009(J_009EN);

            List<M_SB_NDGLYWWL009Entity> template6 = ReportHelper.GetTemplate<M_SB_NDGLYWWL009Entity>("M_SB_NDGLYWWL009", dTemplate["M_SB_NDGLYWWL009"].MBNR);//模板;
            if (lt_Entity_J009 != null)
            {
                for (int i = 0; i < lt_Entity_J009.Count; i++)
                {
                    if (lt_Entity_J009[i].BNDXJWZFKXJE != null)
                    {
                        template6[i].BNDXJWZFKXJE = lt_Entity_J009[i].BNDXJWZFKXJE.ToString();
                    }
                    // SFXSSSXDYH is stored as a number and shown as a boolean: 1 gives true, any
                    // other non-null value gives false, and null leaves the template's value.
                    // Example: stored 0 or 2 both give false.
                    if (lt_Entity_J009[i].SFXSSSXDYH != null)
                    {
                        if (lt_Entity_J009[i].SFXSSSXDYH == 1)
                        {
                            template6[i].SFXSSSXDYH = true;
                        }
                        else
                        {
                            template6[i].SFXSSSXDYH = false;
                        }
                    }
                    if (lt_Entity_J009[i].XJWGLQYZFKXJE != null)
                    {
                        template6[i].XJWGLQYZFKXJE = lt_Entity_J009[i].XJWGLQYZFKXJE.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J009[i].XM))
                    {
                        template6[i].XM = lt_Entity_J009[i].XM;
                    }
                    if (lt_Entity_J009[i].YKJQYSDSJE != null)
                    {
                        template6[i].YKJQYSDSJE = lt_Entity_J009[i].YKJQYSDSJE.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J009[i].ZJ))
                    {
                        template6[i].ZJ = lt_Entity_J009[i].ZJ;
                    }


                    template6[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }


            // No null-clearing step, so a null result keeps the template rows visible.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL009Entity> g_SB_NDGLYWWL009 = ReportHelper.GenerateForm<M_SB_NDGLYWWL009Entity>("M_SB_NDGLYWWL009", "MSBNDGLYWWL009", dTemplate["M_SB_NDGLYWWL009"].MBNR, template6, IsReadOnly);
            dic.Add("M_SB_NDGLYWWL009", g_SB_NDGLYWWL009);


            SB_NDGLYWWL009QZEntity J_009QZEN = new SB_NDGLYWWL009QZEntity();
            J_009QZEN.CZWDBH = WorkUnitCode;


            // The 009QZ table has the same columns as 009, but its template is padded first.
            List<SB_NDGLYWWL009QZEntity> lt_Entity_J009QZ = ScreenSB_NDGLYWWL009QZ(J_009QZEN);

            List<M_SB_NDGLYWWL009QZEntity> template61 = ReportHelper.GetTemplate<M_SB_NDGLYWWL009QZEntity>("M_SB_NDGLYWWL009QZ", dTemplate["M_SB_NDGLYWWL009QZ"].MBNR);//模板;
            if (lt_Entity_J009QZ != null)
            {
                // Padding step, so any number of stored rows fits.
                while (template61.Count < lt_Entity_J009QZ.Count)
                {
                    template61.Add(new M_SB_NDGLYWWL009QZEntity());
                }

                for (int i = 0; i < lt_Entity_J009QZ.Count; i++)
                {
                    if (lt_Entity_J009QZ[i].BNDXJWZFKXJE != null)
                    {
                        template61[i].BNDXJWZFKXJE = lt_Entity_J009QZ[i].BNDXJWZFKXJE.ToString();
                    }
                    if (lt_Entity_J009QZ[i].SFXSSSXDYH != null)
                    {
                        // Same numeric-to-boolean rule as the 009 table: only 1 gives true.
                        if (lt_Entity_J009QZ[i].SFXSSSXDYH == 1)
                        {
                            template61[i].SFXSSSXDYH = true;
                        }
                        else
                        {
                            template61[i].SFXSSSXDYH = false;
                        }
                    }
                    if (lt_Entity_J009QZ[i].XJWGLQYZFKXJE != null)
                    {
                        template61[i].XJWGLQYZFKXJE = lt_Entity_J009QZ[i].XJWGLQYZFKXJE.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J009QZ[i].XM))
                    {
                        template61[i].XM = lt_Entity_J009QZ[i].XM;
                    }
                    if (lt_Entity_J009QZ[i].YKJQYSDSJE != null)
                    {
                        template61[i].YKJQYSDSJE = lt_Entity_J009QZ[i].YKJQYSDSJE.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J009QZ[i].ZJ))
                    {
                        template61[i].ZJ = lt_Entity_J009QZ[i].ZJ;
                    }

                    template61[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }

            // Emptied and refreshed only when the query returned null.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL009QZEntity> g_SB_NDGLYWWL009QZEntity = ReportHelper.GenerateForm<M_SB_NDGLYWWL009QZEntity>("M_SB_NDGLYWWL009QZ", "MSBNDGLYWWL009QZ", dTemplate["M_SB_NDGLYWWL009QZ"].MBNR, template61, IsReadOnly);
            if (lt_Entity_J009QZ == null)
            {

                g_SB_NDGLYWWL009QZEntity.DataSource.Clear();
                g_SB_NDGLYWWL009QZEntity.Refresh();
            }
            dic.Add("M_SB_NDGLYWWL009QZ", g_SB_NDGLYWWL009QZEntity);


            SB_NDGLYWWL009HJEntity J_009HJEN = new SB_NDGLYWWL009HJEntity();
            J_009HJEN.CZWDBH = WorkUnitCode;


            // The 009HJ table has the same columns as 009QZ except that it has no SFXSSSXDYH
            // column.
            List<SB_NDGLYWWL009HJEntity> lt_Entity_J009HJ = ScreenSB_NDGLYWWL009HJ(J_009HJEN);

            List<M_SB_NDGLYWWL009HJEntity> template62 = ReportHelper.GetTemplate<M_SB_NDGLYWWL009HJEntity>("M_SB_NDGLYWWL009HJ", dTemplate["M_SB_NDGLYWWL009HJ"].MBNR);//模板;
            if (lt_Entity_J009HJ != null)
            {
                // Pads the template before the position-based overlay.
                while (template62.Count < lt_Entity_J009HJ.Count)
                {
                    template62.Add(new M_SB_NDGLYWWL009HJEntity());
                }

                for (int i = 0; i < lt_Entity_J009HJ.Count; i++)
                {
                    if (lt_Entity_J009HJ[i].BNDXJWZFKXJE != null)
                    {
                        template62[i].BNDXJWZFKXJE = lt_Entity_J009HJ[i].BNDXJWZFKXJE.ToString();
                    }

                    if (lt_Entity_J009HJ[i].XJWGLQYZFKXJE != null)
                    {
                        template62[i].XJWGLQYZFKXJE = lt_Entity_J009HJ[i].XJWGLQYZFKXJE.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J009HJ[i].XM))
                    {
                        template62[i].XM = lt_Entity_J009HJ[i].XM;
                    }
                    if (lt_Entity_J009HJ[i].YKJQYSDSJE != null)
                    {
                        template62[i].YKJQYSDSJE = lt_Entity_J009HJ[i].YKJQYSDSJE.ToString();
                    }
                    if (!string.IsNullOrEmpty(lt_Entity_J009HJ[i].ZJ))
                    {
                        template62[i].ZJ = lt_Entity_J009HJ[i].ZJ;
                    }
                    template62[i].BES = BaseEntity.BaseEntityState.Edit;
                }

            }

            // Stored without clearing, so a null result leaves the template rows visible.
            Mibeto.KJPT.Client.Commons.ReportDataGrid<M_SB_NDGLYWWL009HJEntity> g_SB_NDGLYWWL009HJEntity = ReportHelper.GenerateForm<M_SB_NDGLYWWL009HJEntity>("M_SB_NDGLYWWL009HJ", "MSBNDGLYWWL009HJ", dTemplate["M_SB_NDGLYWWL009HJ"].MBNR, template62, IsReadOnly);
            dic.Add("M_SB_NDGLYWWL009HJ", g_SB_NDGLYWWL009HJEntity);
            #endregion 
            // Returns all 23 grids keyed by template key. The header labels and option controls
            // were set as side effects earlier in the method.
            return dic;

        }
    }
}
