/*
 * Rebuilds every grid of one saved report from stored rows. For each table it queries the rows
 * whose CZWDBH equals the control's _CZWDBH, overlays them by position onto rows parsed from that
 * table's template content (MBNR), and passes the merged list to ReportHelper.GenerateForm to get
 * a ReportDataGrid. Header labels, radio buttons and one text box are filled along the way from
 * three single-row queries. The method reads the control's _CZWDBH, Initdic and InitGLLXdic, so
 * these must be set first. It returns 23 grids keyed by template name, and any missing dTemplate
 * key, unknown code or bad date stops the whole load with an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using Microsoft.Reporting.WinForms;
using System.ServiceModel;
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 企业所得税
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        #region 方法
        /// <summary>
        /// 查询报表数据
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <param name="dTemplate"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromAccess(Boolean IsReadOnly,Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // dReports starts as null and is only assigned inside the try block. The catch
            // rethrows, so the return below runs only after every block has succeeded. A caller
            // therefore gets either the complete dictionary or an exception, never a partly filled
            // map. Controls that were already updated before a failure keep the values they were
            // given.
            Dictionary<string, object> dReports = null;
            try
            {
                // Empties ReportHelper.dLoadingReports before any template is parsed or any grid
                // is generated. The clear is not undone if a later step throws, so after a failed
                // load the collection stays empty rather than holding entries from an earlier
                // call.
                ReportHelper.dLoadingReports.Clear();
                // Result map. Each key is the template name, such as M_SB_NDGLYWWL001, and each
                // value is the ReportDataGrid<T> built for it, stored as object. Callers must cast
                // each entry back to the matching generic grid type. Dictionary.Add throws on a
                // duplicate key, so every block below must register a distinct name.
                dReports = new Dictionary<string, object>();

                // Header record for the document, filtered only by CZWDBH. Only element 0 is read,
                // and nothing checks the count first. A null result throws NullReferenceException
                // and an empty list throws ArgumentOutOfRangeException at the next line, in both
                // cases before any grid exists.
                List<UC_SB_NDGLYWWLBTEntity> listNdglywwlbt = new UC_SB_NDGLYWWLBTBLL().ScreenUC_SB_NDGLYWWLBT(new UC_SB_NDGLYWWLBTEntity { CZWDBH = _CZWDBH });
                // These lines set WPF Label.Content, so the method must run on the control's UI
                // thread. WPF raises InvalidOperationException when a control is touched from
                // another thread.
                lbSSND.Content = listNdglywwlbt[0].SSND;
                lbNSRMC.Content = listNdglywwlbt[0].QYSBMC;
                lbNSRSBH.Content = listNdglywwlbt[0].QYSBBH;
                lbFDDBR.Content = listNdglywwlbt[0].FDDBR;
                lbLXDF.Content = listNdglywwlbt[0].LXDH;
                // BBTBRQ is only parsed when it is non-empty. Convert.ToDateTime uses the current
                // culture and throws FormatException for text it cannot read. The label shows a
                // four-digit year, a two-digit month and a two-digit day, each followed by its
                // Chinese unit character. An empty value leaves lbSBRQ as it was.
                if (!string.IsNullOrEmpty(listNdglywwlbt[0].BBTBRQ))
                    lbSBRQ.Content = Convert.ToDateTime(listNdglywwlbt[0].BBTBRQ).ToString("yyyy年MM月dd日");
                // Only the code "0" checks rb_ISDWZFKXQK. Any other value, including null, leaves
                // the radio button as it was, so this method never unchecks it.
                if (listNdglywwlbt[0].CZDWZFKXQK == "0")
                    rb_ISDWZFKXQK.IsChecked = true;

                // Every table block below follows the same steps. It queries the stored rows,
                // parses the template rows, copies non-empty stored values onto template row i,
                // marks those rows New, generates the grid and registers it. This first table is
                // variable-length, so its template list is padded before copying.
                List<UC_SB_NDGLYWWL001Entity> listNDGLYWWL001 = new UC_SB_NDGLYWWL001BLL().ScreenUC_SB_NDGLYWWL001(new UC_SB_NDGLYWWL001Entity { CZWDBH = _CZWDBH });
                // The dTemplate indexer throws KeyNotFoundException if "M_SB_NDGLYWWL001" is
                // missing. The template is parsed before the stored list is checked for null, so
                // the key is needed even when nothing is stored.
                List<M_SB_NDGLYWWL001Entity> mList1 = ReportHelper.GetTemplate<M_SB_NDGLYWWL001Entity>("M_SB_NDGLYWWL001", dTemplate["M_SB_NDGLYWWL001"].MBNR);
                if (listNDGLYWWL001 != null)
                {
                    // Pads the template list with blank entities until it is at least as long as
                    // the stored list. Example: 2 template rows and 5 stored rows add 3 blank
                    // rows, so indexes 0 to 4 are valid in the loop. With 5 template rows and 2
                    // stored rows nothing is added, and rows 2 to 4 keep their template content.
                    while (mList1.Count < listNDGLYWWL001.Count)
                    {
                        // Each pad row is a default-constructed entity. Its fields are filled only
                        // by the copies below, and it gets ID and BES only through those
                        // assignments.
                        mList1.Add(new M_SB_NDGLYWWL001Entity());
                    }

                    // Rows are matched purely by position, so the order the Screen call returns
                    // decides which template row receives which stored record. Sorting or
                    // filtering the query result would move data into different template rows.
                    for (int i = 0; i < listNDGLYWWL001.Count; i++)
                    {
                        // A field is copied only when the stored value is non-empty. A null or
                        // empty stored value leaves the template's value in place instead of
                        // blanking it, so a cleared cell comes back showing its template default.
                        if (!string.IsNullOrEmpty(listNDGLYWWL001[i].DZ))
                            mList1[i].DZ = listNDGLYWWL001[i].DZ;
                        if (!string.IsNullOrEmpty(listNDGLYWWL001[i].FDDBR))
                            mList1[i].FDDBR = listNDGLYWWL001[i].FDDBR;
                        if (!string.IsNullOrEmpty(listNDGLYWWL001[i].GJDQ))
                        {
                            // The stored GJDQ is used as a key into Initdic, and a code not
                            // present there throws KeyNotFoundException, which aborts the whole
                            // load, not just this row. Example: for stored code X with Initdic[X]
                            // = T, the row's dicXZGJDQ becomes { X: T } and GJDQ becomes T.
                            string str = Initdic[listNDGLYWWL001[i].GJDQ];
                            Dictionary<string, string> dGJDQ = new Dictionary<string, string>();
                            dGJDQ.Add(listNDGLYWWL001[i].GJDQ, str);
                            // The new dictionary has exactly one entry, so it holds only the saved
                            // code and its text rather than the full Initdic list. Each row gets
                            // its own dictionary instance.
                            mList1[i].dicXZGJDQ = dGJDQ;
                            // After this assignment GJDQ holds the looked-up text from Initdic,
                            // not the stored code. The code itself survives only as the key in
                            // dicXZGJDQ.
                            mList1[i].GJDQ = str;
                        }
                        if (!string.IsNullOrEmpty(listNDGLYWWL001[i].GLFMC))
                            mList1[i].GLFMC = listNDGLYWWL001[i].GLFMC;
                        if (!string.IsNullOrEmpty(listNDGLYWWL001[i].GLGXLX))
                        {
                            Dictionary<string, string> dGLLX;
                            // GLGXLX is resolved twice. GetGLLXKeyandValue, working against
                            // InitGLLXdic, builds the dictionary placed in dicXZGLLX, and
                            // Common.GetGLLXValue gives the string stored in GLGXLX. Both are
                            // computed from the same stored text, so the two stay consistent only
                            // while InitGLLXdic and Common agree on its values.
                            dGLLX = GetGLLXKeyandValue(listNDGLYWWL001[i].GLGXLX, InitGLLXdic);
                            string zfval = Common.GetGLLXValue(listNDGLYWWL001[i].GLGXLX);
                            mList1[i].GLGXLX = zfval;
                            mList1[i].dicXZGLLX = dGLLX;
                        }
                        // CZWDXH is nullable. Only a present value replaces the template row's ID
                        // after conversion with Convert.ToInt32, and an absent value keeps
                        // whatever ID the template row carried.
                        if (listNDGLYWWL001[i].CZWDXH.HasValue)
                            mList1[i].ID = Convert.ToInt32(listNDGLYWWL001[i].CZWDXH);
                        if (!string.IsNullOrEmpty(listNDGLYWWL001[i].NSRSBH))
                            mList1[i].NSRSBH = listNDGLYWWL001[i].NSRSBH;
                        if (!string.IsNullOrEmpty(listNDGLYWWL001[i].ZJ))
                            mList1[i].ZJ = listNDGLYWWL001[i].ZJ;
                        // Every overlaid row is marked BaseEntityState.New, whichever fields were
                        // copied. Template rows beyond the stored count are not touched here and
                        // keep the state GetTemplate gave them.
                        mList1[i].BES = M_SB_NDGLYWWL001Entity.BaseEntityState.New;
                    }
                }

                // GenerateForm receives the template name, a second identifier, the same MBNR
                // content, the merged rows and IsReadOnly, which is passed straight through
                // unchanged for all 23 grids.
                ReportDataGrid<M_SB_NDGLYWWL001Entity> rDGWZFXX = ReportHelper.GenerateForm<M_SB_NDGLYWWL001Entity>("M_SB_NDGLYWWL001",
                    "MSBNDGLYWWL001", dTemplate["M_SB_NDGLYWWL001"].MBNR, mList1, IsReadOnly);
                // A null query result still produces a grid filled with template rows. Clearing
                // its DataSource and calling Refresh leaves it with no rows. An empty but non-null
                // list skips this branch and keeps the template rows, so null and empty give
                // different grids.
                if (listNDGLYWWL001 == null)
                {
                    rDGWZFXX.DataSource.Clear();
                    rDGWZFXX.Refresh();
                }
                // The grid is registered under the same name used to look up its template, which
                // keeps dTemplate keys and dReports keys aligned.
                dReports.Add("M_SB_NDGLYWWL001", rDGWZFXX);   //M_SB_NDGLYWWL001 无名

                // Flags for the second table. A null result skips the whole block, but a non-null
                // empty list throws when element 0 is read. Each flag pair uses "0" and "1" to
                // choose one of two radio buttons; any other value checks neither, and neither is
                // explicitly unchecked.
                List<UC_SB_NDGLYWWL002BTEntity> ltNINDGLYWWL002BT = new UC_SB_NDGLYWWL002BTBLL().ScreenUC_SB_NDGLYWWL002BT(new UC_SB_NDGLYWWL002BTEntity { CZWDBH = _CZWDBH });
                if (ltNINDGLYWWL002BT != null)
                {
                    if (ltNINDGLYWWL002BT[0].SFAYQZBLTQZL == "0")
                        this.rb_IsYQZBTQZL.IsChecked = true;
                    if (ltNINDGLYWWL002BT[0].SFAYQZBLTQZL == "1")
                        this.rb_NotYQZBTQZL.IsChecked = true;
                    // MCZBTQZL has only a "0" branch, so a "1" or any other value leaves
                    // rb_BNDMCZBTQZL in its previous state.
                    if (ltNINDGLYWWL002BT[0].MCZBTQZL == "0")
                        rb_BNDMCZBTQZL.IsChecked = true;
                    if (ltNINDGLYWWL002BT[0].BNDSFQDCBFTXY == "0")
                        rb_IsQDCBFTXY.IsChecked = true;
                    if (ltNINDGLYWWL002BT[0].BNDSFQDCBFTXY == "1")
                        rb_NotQDCBFTXY.IsChecked = true;
                }
                // This table is not padded: the loop indexes mList2 directly, so the template must
                // have at least as many rows as are stored. Example: 4 template rows and 5 stored
                // rows make index 4 throw ArgumentOutOfRangeException, which ends the load.
                List<UC_SB_NDGLYWWL002MXEntity> ltNDGLYWWL002MX = new UC_SB_NDGLYWWL002MXBLL().ScreenUC_SB_NDGLYWWL002MX(new UC_SB_NDGLYWWL002MXEntity { CZWDBH = _CZWDBH });
                List<M_SB_NDGLYWWL002MXEntity> mList2 = ReportHelper.GetTemplate<M_SB_NDGLYWWL002MXEntity>("M_SB_NDGLYWWL002MX", dTemplate["M_SB_NDGLYWWL002MX"].MBNR);
                if (ltNDGLYWWL002MX != null)
                {
                    for (int i = 0; i < ltNDGLYWWL002MX.Count; i++)
                    {
                        // Stored ratio and amount columns for the domestic (JN) and foreign (JW)
                        // variants, plus GLJYBL, GLJYJE, JYLX and JYZJE, are each copied only when
                        // non-empty. The ID is set from CZWDXH between them; the order of
                        // assignments does not matter because each targets a different property.
                        if (!string.IsNullOrEmpty(ltNDGLYWWL002MX[i].GLJYBL))
                            mList2[i].GLJYBL = ltNDGLYWWL002MX[i].GLJYBL;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL002MX[i].GLJYJE))
                            mList2[i].GLJYJE = ltNDGLYWWL002MX[i].GLJYJE;
                        if (ltNDGLYWWL002MX[i].CZWDXH.HasValue)
                            mList2[i].ID = Convert.ToInt32(ltNDGLYWWL002MX[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL002MX[i].JNGLJYBL))
                            mList2[i].JNGLJYBL = ltNDGLYWWL002MX[i].JNGLJYBL;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL002MX[i].JNGLJYBL2))
                            mList2[i].JNGLJYBL2 = ltNDGLYWWL002MX[i].JNGLJYBL2;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL002MX[i].JNGLJYJE))
                            mList2[i].JNGLJYJE = ltNDGLYWWL002MX[i].JNGLJYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL002MX[i].JWGLJYBL))
                            mList2[i].JWGLJYBL = ltNDGLYWWL002MX[i].JWGLJYBL;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL002MX[i].JWGLJYBL2))
                            mList2[i].JWGLJYBL2 = ltNDGLYWWL002MX[i].JWGLJYBL2;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL002MX[i].JWGLJYJE))
                            mList2[i].JWGLJYJE = ltNDGLYWWL002MX[i].JWGLJYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL002MX[i].JYLX))
                            mList2[i].JYLX = ltNDGLYWWL002MX[i].JYLX;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL002MX[i].JYZJE))
                            mList2[i].JYZJE = ltNDGLYWWL002MX[i].JYZJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL002MX[i].ZJ))
                            mList2[i].ZJ = ltNDGLYWWL002MX[i].ZJ;
                        // As in the first table, only rows with a stored counterpart are marked
                        // New.
                        mList2[i].BES = M_SB_NDGLYWWL002MXEntity.BaseEntityState.New;
                    }
                }
                // No null check follows this grid. If the query returned null it keeps all of its
                // template rows, unlike the padded tables below that empty themselves in that
                // case.
                ReportDataGrid<M_SB_NDGLYWWL002MXEntity> rDGGLJY = ReportHelper.GenerateForm<M_SB_NDGLYWWL002MXEntity>("M_SB_NDGLYWWL002MX",
                    "MSBNDGLYWWL002MX", dTemplate["M_SB_NDGLYWWL002MX"].MBNR, mList2, IsReadOnly);
                dReports.Add("M_SB_NDGLYWWL002MX", rDGGLJY);  //M_SB_NDGLYWWL002MX  无名 

                // Another fixed-length table: template rows are never added. Stored JE1, JE2,
                // XMMC1 to XMMC6 and ZJ replace template values only when non-empty, matched by
                // index.
                List<UC_SB_NDGLYWWL003MX1Entity> ltNDGLYWWL003MX1 = new UC_SB_NDGLYWWL003MX1BLL().ScreenUC_SB_NDGLYWWL003MX1(new UC_SB_NDGLYWWL003MX1Entity { CZWDBH = _CZWDBH });
                List<M_SB_NDGLYWWL003MX1Entity> mList3 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX1Entity>("M_SB_NDGLYWWL003MX1", dTemplate["M_SB_NDGLYWWL003MX1"].MBNR);
                if (ltNDGLYWWL003MX1 != null)
                {
                    for (int i = 0; i < ltNDGLYWWL003MX1.Count; i++)
                    {
                        // With a null CZWDXH the template row keeps its own ID, so row identity
                        // then comes from the template.
                        if (ltNDGLYWWL003MX1[i].CZWDXH.HasValue)
                            mList3[i].ID = Convert.ToInt32(ltNDGLYWWL003MX1[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX1[i].JE1))
                            mList3[i].JE1 = ltNDGLYWWL003MX1[i].JE1;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX1[i].JE2))
                            mList3[i].JE2 = ltNDGLYWWL003MX1[i].JE2;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX1[i].XMMC1))
                            mList3[i].XMMC1 = ltNDGLYWWL003MX1[i].XMMC1;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX1[i].XMMC2))
                            mList3[i].XMMC2 = ltNDGLYWWL003MX1[i].XMMC2;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX1[i].XMMC3))
                            mList3[i].XMMC3 = ltNDGLYWWL003MX1[i].XMMC3;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX1[i].XMMC4))
                            mList3[i].XMMC4 = ltNDGLYWWL003MX1[i].XMMC4;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX1[i].XMMC5))
                            mList3[i].XMMC5 = ltNDGLYWWL003MX1[i].XMMC5;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX1[i].XMMC6))
                            mList3[i].XMMC6 = ltNDGLYWWL003MX1[i].XMMC6;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX1[i].ZJ))
                            mList3[i].ZJ = ltNDGLYWWL003MX1[i].ZJ;
                        mList3[i].BES = M_SB_NDGLYWWL003MX1Entity.BaseEntityState.New;
                    }
                }

                // Like the previous unpadded table, a null query result leaves this grid showing
                // the unmodified template rows.
                ReportDataGrid<M_SB_NDGLYWWL003MX1Entity> rDGGLHFY = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX1Entity>("M_SB_NDGLYWWL003MX1",
                    "MSBNDGLYWWL003MX1", dTemplate["M_SB_NDGLYWWL003MX1"].MBNR, mList3, IsReadOnly);
                dReports.Add("M_SB_NDGLYWWL003MX1", rDGGLHFY);  //M_SB_NDGLYWWL003MX1 无名
                
                // Fixed-length overlay for the LLJG and QTMYFS amount columns and ZJ. More stored
                // rows than template rows throws, and a null result skips the loop and leaves the
                // template rows untouched.
                List<UC_SB_NDGLYWWL003MX2Entity> ltNDGLYWWL003MX2 = new UC_SB_NDGLYWWL003MX2BLL().ScreenUC_SB_NDGLYWWL003MX2(new UC_SB_NDGLYWWL003MX2Entity { CZWDBH = _CZWDBH });
                List<M_SB_NDGLYWWL003MX2Entity> mList4 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX2Entity>("M_SB_NDGLYWWL003MX2", dTemplate["M_SB_NDGLYWWL003MX2"].MBNR);
                if (ltNDGLYWWL003MX2 != null)
                {
                    for (int i = 0; i < ltNDGLYWWL003MX2.Count; i++)
                    {
                        if (ltNDGLYWWL003MX2[i].CZWDXH.HasValue)
                            mList4[i].ID = Convert.ToInt32(ltNDGLYWWL003MX2[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX2[i].LLJG))
                            mList4[i].LLJG = ltNDGLYWWL003MX2[i].LLJG;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX2[i].LLJGFGLJE))
                            mList4[i].LLJGFGLJE = ltNDGLYWWL003MX2[i].LLJGFGLJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX2[i].LLJGGLJE))
                            mList4[i].LLJGGLJE = ltNDGLYWWL003MX2[i].LLJGGLJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX2[i].QTMYFS))
                            mList4[i].QTMYFS = ltNDGLYWWL003MX2[i].QTMYFS;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX2[i].QTMYFSFGLJE))
                            mList4[i].QTMYFSFGLJE = ltNDGLYWWL003MX2[i].QTMYFSFGLJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX2[i].QTMYFSGLJE))
                            mList4[i].QTMYFSGLJE = ltNDGLYWWL003MX2[i].QTMYFSGLJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX2[i].ZJ))
                            mList4[i].ZJ = ltNDGLYWWL003MX2[i].ZJ;
                        // The New state is set last, after all field copies, for every row that
                        // has a stored counterpart.
                        mList4[i].BES = M_SB_NDGLYWWL003MX2Entity.BaseEntityState.New;
                    }
                }
                // There is no clearing step after this grid, so it behaves like the other unpadded
                // tables on a null result.
                ReportDataGrid<M_SB_NDGLYWWL003MX2Entity> rDGLWF = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX2Entity>("M_SB_NDGLYWWL003MX2",
                    "MSBNDGLYWWL003MX2", dTemplate["M_SB_NDGLYWWL003MX2"].MBNR, mList4, IsReadOnly);
                dReports.Add("M_SB_NDGLYWWL003MX2", rDGLWF);  //M_SB_NDGLYWWL003MX2 无名
                
                
                //M_SB_NDGLYWWL003MX3	无名
                List<UC_SB_NDGLYWWL003MX3Entity> ltNDGLYWWL003MX3 = new UC_SB_NDGLYWWL003MX3BLL().ScreenUC_SB_NDGLYWWL003MX3(new UC_SB_NDGLYWWL003MX3Entity { CZWDBH = _CZWDBH });
                // Variable-length table padded the same way as the first. It carries a GJDQ code
                // that must exist in Initdic, and DJFF goes into a differently named property.
                List<M_SB_NDGLYWWL003MX3Entity> mList5 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX3Entity>("M_SB_NDGLYWWL003MX3", dTemplate["M_SB_NDGLYWWL003MX3"].MBNR);
                if (ltNDGLYWWL003MX3 != null)
                {
                    // Padding runs only when the stored list is non-null. For a null list the
                    // template rows go into GenerateForm unchanged and are cleared afterwards.
                    while (mList5.Count < ltNDGLYWWL003MX3.Count)
                    {
                        mList5.Add(new M_SB_NDGLYWWL003MX3Entity());
                    }

                    for (int i = 0; i < ltNDGLYWWL003MX3.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX3[i].BZ))
                            mList5[i].BZ = ltNDGLYWWL003MX3[i].BZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX3[i].GJDQ))
                        {
                            // This uses the same Initdic lookup as the first table. An unknown
                            // code throws before any field of this row after BZ is copied, and the
                            // load stops.
                            string str = Initdic[ltNDGLYWWL003MX3[i].GJDQ];
                            Dictionary<string, string> dGJDQ = new Dictionary<string, string>();
                            dGJDQ.Add(ltNDGLYWWL003MX3[i].GJDQ, str);
                            mList5[i].dicXZGJDQ = dGJDQ;
                            mList5[i].GJDQ = str;
                        }
                        if (ltNDGLYWWL003MX3[i].CZWDXH.HasValue)
                            mList5[i].ID = Convert.ToInt32(ltNDGLYWWL003MX3[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX3[i].JWGLFFMC))
                            mList5[i].JWGLFFMC = ltNDGLYWWL003MX3[i].JWGLFFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX3[i].JYJE))
                            mList5[i].JYJE = ltNDGLYWWL003MX3[i].JYJE;
                        // The stored DJFF text is written to PriceFunctionValue rather than to a
                        // property of the same name. This is the one column in this block whose
                        // stored name and target property differ.
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX3[i].DJFF))
                            mList5[i].PriceFunctionValue = ltNDGLYWWL003MX3[i].DJFF;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX3[i].ZJ))
                            mList5[i].ZJ = ltNDGLYWWL003MX3[i].ZJ;
                        mList5[i].BES = M_SB_NDGLYWWL003MX3Entity.BaseEntityState.New;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL003MX3Entity> rDGBQFWF = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX3Entity>(
                    "M_SB_NDGLYWWL003MX3", "MSBNDGLYWWL003MX3", dTemplate["M_SB_NDGLYWWL003MX3"].MBNR, mList5, IsReadOnly);
                // A null result empties this grid, while an empty list keeps its template rows,
                // matching the behaviour of the first table.
                if (ltNDGLYWWL003MX3 == null)
                {
                    rDGBQFWF.DataSource.Clear();
                    rDGBQFWF.Refresh();
                }
                dReports.Add("M_SB_NDGLYWWL003MX3", rDGBQFWF);  //M_SB_NDGLYWWL003MX3 无名

                // Padded table with FJWGLFFMC in place of JWGLFFMC. The copy steps, Initdic lookup
                // and null clearing are otherwise the same as for the previous table.
                List<UC_SB_NDGLYWWL003MX4Entity> ltNDGLYWWL003MX4 = new UC_SB_NDGLYWWL003MX4BLL().ScreenUC_SB_NDGLYWWL003MX4(new UC_SB_NDGLYWWL003MX4Entity { CZWDBH = _CZWDBH });
                List<M_SB_NDGLYWWL003MX4Entity> mList6 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX4Entity>("M_SB_NDGLYWWL003MX4", dTemplate["M_SB_NDGLYWWL003MX4"].MBNR);
                if (ltNDGLYWWL003MX4 != null)
                {
                    while (mList6.Count < ltNDGLYWWL003MX4.Count)
                    {
                        mList6.Add(new M_SB_NDGLYWWL003MX4Entity());
                    }

                    for (int i = 0; i < ltNDGLYWWL003MX4.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX4[i].BZ))
                            mList6[i].BZ = ltNDGLYWWL003MX4[i].BZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX4[i].FJWGLFFMC))
                            mList6[i].FJWGLFFMC = ltNDGLYWWL003MX4[i].FJWGLFFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX4[i].GJDQ))
                        {
                            // Each row builds its own one-entry dicXZGJDQ. Two rows with the same
                            // code get separate dictionary instances holding identical content.
                            string str = Initdic[ltNDGLYWWL003MX4[i].GJDQ];
                            Dictionary<string, string> dGJDQ = new Dictionary<string, string>();
                            dGJDQ.Add(ltNDGLYWWL003MX4[i].GJDQ, str);
                            mList6[i].dicXZGJDQ = dGJDQ;
                            mList6[i].GJDQ = str;
                        }
                        if (ltNDGLYWWL003MX4[i].CZWDXH.HasValue)
                            mList6[i].ID = Convert.ToInt32(ltNDGLYWWL003MX4[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX4[i].JYJE))
                            mList6[i].JYJE = ltNDGLYWWL003MX4[i].JYJE;
                        // As in the previous table, DJFF lands in PriceFunctionValue.
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX4[i].DJFF))
                            mList6[i].PriceFunctionValue = ltNDGLYWWL003MX4[i].DJFF;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX4[i].ZJ))
                            mList6[i].ZJ = ltNDGLYWWL003MX4[i].ZJ;
                        mList6[i].BES = M_SB_NDGLYWWL003MX4Entity.BaseEntityState.New;
                    }
                }

                ReportDataGrid<M_SB_NDGLYWWL003MX4Entity> rDGJTFWF = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX4Entity>(
                    "M_SB_NDGLYWWL003MX4", "MSBNDGLYWWL003MX4", dTemplate["M_SB_NDGLYWWL003MX4"].MBNR, mList6, IsReadOnly);
                // A null result clears the grid built from template rows. This check depends on
                // the query result, not on the grid's contents.
                if (ltNDGLYWWL003MX4 == null)
                {
                    rDGJTFWF.DataSource.Clear();
                    rDGJTFWF.Refresh();
                }

                dReports.Add("M_SB_NDGLYWWL003MX4", rDGJTFWF);  //M_SB_NDGLYWWL003MX4

                // Padded table. The stored list here is named ltNDGLYWWL03MX5, and every reference
                // in this block, including the null check after the grid, uses that name.
                List<UC_SB_NDGLYWWL003MX5Entity> ltNDGLYWWL03MX5 = new UC_SB_NDGLYWWL003MX5BLL().ScreenUC_SB_NDGLYWWL003MX5(new UC_SB_NDGLYWWL003MX5Entity { CZWDBH = _CZWDBH });
                List<M_SB_NDGLYWWL003MX5Entity> mList7 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX5Entity>("M_SB_NDGLYWWL003MX5", dTemplate["M_SB_NDGLYWWL003MX5"].MBNR);
                if (ltNDGLYWWL03MX5 != null)
                {
                    // Example: 1 template row and 3 stored rows add 2 blank rows before copying,
                    // so the grid shows 3 rows.
                    while (mList7.Count < ltNDGLYWWL03MX5.Count)
                    {
                        mList7.Add(new M_SB_NDGLYWWL003MX5Entity());
                    }

                    for (int i = 0; i < ltNDGLYWWL03MX5.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ltNDGLYWWL03MX5[i].BZ))
                            mList7[i].BZ = ltNDGLYWWL03MX5[i].BZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL03MX5[i].GJDQ))
                        {
                            // The lookup runs inside the loop, so one unknown GJDQ code stops the
                            // entire load, not only this row or this table.
                            string str = Initdic[ltNDGLYWWL03MX5[i].GJDQ];
                            Dictionary<string, string> dGJDQ = new Dictionary<string, string>();
                            dGJDQ.Add(ltNDGLYWWL03MX5[i].GJDQ, str);
                            mList7[i].dicXZGJDQ = dGJDQ;
                            mList7[i].GJDQ = str;
                        }
                        if (ltNDGLYWWL03MX5[i].CZWDXH.HasValue)
                            mList7[i].ID = Convert.ToInt32(ltNDGLYWWL03MX5[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL03MX5[i].JWGLFFMC))
                            mList7[i].JWGLFFMC = ltNDGLYWWL03MX5[i].JWGLFFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL03MX5[i].JYJE))
                            mList7[i].JYJE = ltNDGLYWWL03MX5[i].JYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL03MX5[i].DJFF))
                            mList7[i].PriceFunctionValue = ltNDGLYWWL03MX5[i].DJFF;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL03MX5[i].ZJ))
                            mList7[i].ZJ = ltNDGLYWWL03MX5[i].ZJ;
                        mList7[i].BES = M_SB_NDGLYWWL003MX5Entity.BaseEntityState.New;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL003MX5Entity> rDGGHFWF = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX5Entity>(
                    "M_SB_NDGLYWWL003MX5", "MSBNDGLYWWL003MX5", dTemplate["M_SB_NDGLYWWL003MX5"].MBNR, mList7, IsReadOnly);
                // This clearing step uses the same stored list tested before the loop, so it runs
                // exactly when the loop was skipped.
                if (ltNDGLYWWL03MX5 == null)
                {
                    rDGGHFWF.DataSource.Clear();
                    rDGGHFWF.Refresh();
                }
                dReports.Add("M_SB_NDGLYWWL003MX5", rDGGHFWF);  //M_SB_NDGLYWWL003MX5 无名

                
                //M_SB_NDGLYWWL003MX6	无名
                List<UC_SB_NDGLYWWL003MX6Entity> ltNDGLYWWL003MX6 = new UC_SB_NDGLYWWL003MX6BLL().ScreenUC_SB_NDGLYWWL003MX6(new UC_SB_NDGLYWWL003MX6Entity { CZWDBH = _CZWDBH });
                // Padded table with FJWGLFFMC, BZ, GJDQ, JYJE, DJFF and ZJ. It follows the same
                // steps as the 003MX4 block above.
                List<M_SB_NDGLYWWL003MX6Entity> mList8 = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX6Entity>("M_SB_NDGLYWWL003MX6", dTemplate["M_SB_NDGLYWWL003MX6"].MBNR);
                if (ltNDGLYWWL003MX6 != null)
                {
                    while (mList8.Count < ltNDGLYWWL003MX6.Count)
                    {
                        mList8.Add(new M_SB_NDGLYWWL003MX6Entity());
                    }

                    for (int i = 0; i < ltNDGLYWWL003MX6.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX6[i].BZ))
                            mList8[i].BZ = ltNDGLYWWL003MX6[i].BZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX6[i].FJWGLFFMC))
                            mList8[i].FJWGLFFMC = ltNDGLYWWL003MX6[i].FJWGLFFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX6[i].GJDQ))
                        {
                            // The displayed GJDQ text and the single-entry dicXZGJDQ both come
                            // from this one lookup, so they always agree for the row.
                            string str = Initdic[ltNDGLYWWL003MX6[i].GJDQ];
                            Dictionary<string, string> dGJDQ = new Dictionary<string, string>();
                            dGJDQ.Add(ltNDGLYWWL003MX6[i].GJDQ, str);
                            mList8[i].dicXZGJDQ = dGJDQ;
                            mList8[i].GJDQ = str;
                        }
                        if (ltNDGLYWWL003MX6[i].CZWDXH.HasValue)
                            mList8[i].ID = Convert.ToInt32(ltNDGLYWWL003MX6[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX6[i].JYJE))
                            mList8[i].JYJE = ltNDGLYWWL003MX6[i].JYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX6[i].DJFF))
                            mList8[i].PriceFunctionValue = ltNDGLYWWL003MX6[i].DJFF;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL003MX6[i].ZJ))
                            mList8[i].ZJ = ltNDGLYWWL003MX6[i].ZJ;
                        mList8[i].BES = M_SB_NDGLYWWL003MX6Entity.BaseEntityState.New;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL003MX6Entity> rDGQTWF = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX6Entity>(
                    "M_SB_NDGLYWWL003MX6", "MSBNDGLYWWL003MX6", dTemplate["M_SB_NDGLYWWL003MX6"].MBNR, mList8, IsReadOnly);
                // As with the other padded tables, a null result empties the grid after it has
                // been generated from template rows.
                if (ltNDGLYWWL003MX6 == null)
                {
                    rDGQTWF.DataSource.Clear();
                    rDGQTWF.Refresh();
                }
                dReports.Add("M_SB_NDGLYWWL003MX6", rDGQTWF);  //M_SB_NDGLYWWL003MX6 无名 
               
                // Unpadded, with fields JE1, JE2, XMMC1 to XMMC6 and ZJ like the 003MX1 block. Too
                // many stored rows throws, and there is no clearing step, so a null result leaves
                // the template rows in place.
                List<UC_SB_NDGLYWWL004MX1Entity> ltNDGLYWWL004MX1 = new UC_SB_NDGLYWWL004MX1BLL().ScreenUC_SB_NDGLYWWL004MX1(new UC_SB_NDGLYWWL004MX1Entity { CZWDBH = _CZWDBH });
                List<M_SB_NDGLYWWL004MX1Entity> mList9 = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX1Entity>("M_SB_NDGLYWWL004MX1", dTemplate["M_SB_NDGLYWWL004MX1"].MBNR);
                if (ltNDGLYWWL004MX1 != null)
                {
                    for (int i = 0; i < ltNDGLYWWL004MX1.Count; i++)
                    {
                        if (ltNDGLYWWL004MX1[i].CZWDXH.HasValue)
                            mList9[i].ID = Convert.ToInt32(ltNDGLYWWL004MX1[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX1[i].JE1))
                            mList9[i].JE1 = ltNDGLYWWL004MX1[i].JE1;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX1[i].JE2))
                            mList9[i].JE2 = ltNDGLYWWL004MX1[i].JE2;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX1[i].XMMC1))
                            mList9[i].XMMC1 = ltNDGLYWWL004MX1[i].XMMC1;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX1[i].XMMC2))
                            mList9[i].XMMC2 = ltNDGLYWWL004MX1[i].XMMC2;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX1[i].XMMC3))
                            mList9[i].XMMC3 = ltNDGLYWWL004MX1[i].XMMC3;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX1[i].XMMC4))
                            mList9[i].XMMC4 = ltNDGLYWWL004MX1[i].XMMC4;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX1[i].XMMC5))
                            mList9[i].XMMC5 = ltNDGLYWWL004MX1[i].XMMC5;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX1[i].XMMC6))
                            mList9[i].XMMC6 = ltNDGLYWWL004MX1[i].XMMC6;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX1[i].ZJ))
                            mList9[i].ZJ = ltNDGLYWWL004MX1[i].ZJ;
                        // The copy loop runs only over stored rows. Template rows past that count
                        // remain as GetTemplate produced them.
                        mList9[i].BES = M_SB_NDGLYWWL004MX1Entity.BaseEntityState.New;
                    }
                }
                // The grid is generated from mList9 whether or not any stored rows were copied in.
                ReportDataGrid<M_SB_NDGLYWWL004MX1Entity> rDGZCSS = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX1Entity>("M_SB_NDGLYWWL004MX1",
                    "MSBNDGLYWWL004MX1", dTemplate["M_SB_NDGLYWWL004MX1"].MBNR, mList9, IsReadOnly);
                dReports.Add("M_SB_NDGLYWWL004MX1", rDGZCSS);  //M_SB_NDGLYWWL004MX1
               
                //M_SB_NDGLYWWL004MX2	无名                 
                List<UC_SB_NDGLYWWL004MX2Entity> ltNDGLYWWL004MX2 = new UC_SB_NDGLYWWL004MX2BLL().ScreenUC_SB_NDGLYWWL004MX2(new UC_SB_NDGLYWWL004MX2Entity { CZWDBH = _CZWDBH });
                // Padded table. The template is parsed before the null check, so dTemplate must
                // hold this key even when nothing is stored.
                List<M_SB_NDGLYWWL004MX2Entity> mList10 = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX2Entity>("M_SB_NDGLYWWL004MX2", dTemplate["M_SB_NDGLYWWL004MX2"].MBNR);
                if (ltNDGLYWWL004MX2 != null)
                {
                    while (mList10.Count < ltNDGLYWWL004MX2.Count)
                    {
                        mList10.Add(new M_SB_NDGLYWWL004MX2Entity());
                    }

                    for (int i = 0; i < ltNDGLYWWL004MX2.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX2[i].BZ))
                            mList10[i].BZ = ltNDGLYWWL004MX2[i].BZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX2[i].GJDQ))
                        {
                            // The row's GJDQ becomes the Initdic text. BZ was copied just before,
                            // and JWGLFFMC, JYJE, DJFF and ZJ follow.
                            string str = Initdic[ltNDGLYWWL004MX2[i].GJDQ];
                            Dictionary<string, string> dGJDQ = new Dictionary<string, string>();
                            dGJDQ.Add(ltNDGLYWWL004MX2[i].GJDQ, str);
                            mList10[i].dicXZGJDQ = dGJDQ;
                            mList10[i].GJDQ = str;
                        }
                        if (ltNDGLYWWL004MX2[i].CZWDXH.HasValue)
                            mList10[i].ID = Convert.ToInt32(ltNDGLYWWL004MX2[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX2[i].JWGLFFMC))
                            mList10[i].JWGLFFMC = ltNDGLYWWL004MX2[i].JWGLFFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX2[i].JYJE))
                            mList10[i].JYJE = ltNDGLYWWL004MX2[i].JYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX2[i].DJFF))
                            mList10[i].PriceFunctionValue = ltNDGLYWWL004MX2[i].DJFF;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX2[i].ZJ))
                            mList10[i].ZJ = ltNDGLYWWL004MX2[i].ZJ;
                        mList10[i].BES = M_SB_NDGLYWWL004MX2Entity.BaseEntityState.New;
                    }
                }
                // The grid variable here is rrDGBGZY. It is cleared on a null result and
                // registered under M_SB_NDGLYWWL004MX2.
                ReportDataGrid<M_SB_NDGLYWWL004MX2Entity> rrDGBGZY = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX2Entity>(
                    "M_SB_NDGLYWWL004MX2", "MSBNDGLYWWL004MX2", dTemplate["M_SB_NDGLYWWL004MX2"].MBNR, mList10, IsReadOnly);
                if (ltNDGLYWWL004MX2 == null)
                {
                    rrDGBGZY.DataSource.Clear();
                    rrDGBGZY.Refresh();
                }
                dReports.Add("M_SB_NDGLYWWL004MX2", rrDGBGZY);  //M_SB_NDGLYWWL004MX2 无名

                //M_SB_NDGLYWWL004MX3	无名
                List<UC_SB_NDGLYWWL004MX3Entity> ltNDGLYWWL004MX3 = new UC_SB_NDGLYWWL004MX3BLL().ScreenUC_SB_NDGLYWWL004MX3(new UC_SB_NDGLYWWL004MX3Entity { CZWDBH = _CZWDBH });
                // Padded table using FJWGLFFMC. Its steps match the 003MX4 and 003MX6 blocks.
                List<M_SB_NDGLYWWL004MX3Entity> mList11 = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX3Entity>("M_SB_NDGLYWWL004MX3", dTemplate["M_SB_NDGLYWWL004MX3"].MBNR);
                if (ltNDGLYWWL004MX3 != null)
                {
                    while (mList11.Count < ltNDGLYWWL004MX3.Count)
                    {
                        mList11.Add(new M_SB_NDGLYWWL004MX3Entity());
                    }

                    for (int i = 0; i < ltNDGLYWWL004MX3.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX3[i].BZ))
                            mList11[i].BZ = ltNDGLYWWL004MX3[i].BZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX3[i].FJWGLFFMC))
                            mList11[i].FJWGLFFMC = ltNDGLYWWL004MX3[i].FJWGLFFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX3[i].GJDQ))
                        {
                            string str = Initdic[ltNDGLYWWL004MX3[i].GJDQ];
                            Dictionary<string, string> dGJDQ = new Dictionary<string, string>();
                            dGJDQ.Add(ltNDGLYWWL004MX3[i].GJDQ, str);
                            mList11[i].dicXZGJDQ = dGJDQ;
                            mList11[i].GJDQ = str;
                        }
                        if (ltNDGLYWWL004MX3[i].CZWDXH.HasValue)
                            mList11[i].ID = Convert.ToInt32(ltNDGLYWWL004MX3[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX3[i].JYJE))
                            mList11[i].JYJE = ltNDGLYWWL004MX3[i].JYJE;
                        // DJFF is written to PriceFunctionValue, as in every other table that
                        // carries a DJFF column.
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX3[i].DJFF))
                            mList11[i].PriceFunctionValue = ltNDGLYWWL004MX3[i].DJFF;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX3[i].ZJ))
                            mList11[i].ZJ = ltNDGLYWWL004MX3[i].ZJ;
                        mList11[i].BES = M_SB_NDGLYWWL004MX3Entity.BaseEntityState.New;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL004MX3Entity> rDGBGZZYFS1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX3Entity>(
                    "M_SB_NDGLYWWL004MX3", "MSBNDGLYWWL004MX3", dTemplate["M_SB_NDGLYWWL004MX3"].MBNR, mList11, IsReadOnly);
                // A null result empties this grid; an empty list keeps its template rows.
                if (ltNDGLYWWL004MX3 == null)
                {
                    rDGBGZZYFS1.DataSource.Clear();
                    rDGBGZZYFS1.Refresh();
                }
                dReports.Add("M_SB_NDGLYWWL004MX3", rDGBGZZYFS1);  //M_SB_NDGLYWWL004MX3 无名

                List<UC_SB_NDGLYWWL004MX4Entity> ltNDGLYWWL004MX4 = new UC_SB_NDGLYWWL004MX4BLL().ScreenUC_SB_NDGLYWWL004MX4(new UC_SB_NDGLYWWL004MX4Entity { CZWDBH = _CZWDBH });
                // Padded table with BZ, GJDQ, JWGLFFMC, JYJE, DJFF and ZJ, handled exactly like
                // the 004MX2 block.
                List<M_SB_NDGLYWWL004MX4Entity> mList12 = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX4Entity>("M_SB_NDGLYWWL004MX4", dTemplate["M_SB_NDGLYWWL004MX4"].MBNR);
                if (ltNDGLYWWL004MX4 != null)
                {
                    while (mList12.Count < ltNDGLYWWL004MX4.Count)
                    {
                        mList12.Add(new M_SB_NDGLYWWL004MX4Entity());
                    }

                    for (int i = 0; i < ltNDGLYWWL004MX4.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX4[i].BZ))
                            mList12[i].BZ = ltNDGLYWWL004MX4[i].BZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX4[i].GJDQ))
                        {
                            string str = Initdic[ltNDGLYWWL004MX4[i].GJDQ];
                            Dictionary<string, string> dGJDQ = new Dictionary<string, string>();
                            dGJDQ.Add(ltNDGLYWWL004MX4[i].GJDQ, str);
                            mList12[i].dicXZGJDQ = dGJDQ;
                            mList12[i].GJDQ = str;
                        }
                        if (ltNDGLYWWL004MX4[i].CZWDXH.HasValue)
                            mList12[i].ID = Convert.ToInt32(ltNDGLYWWL004MX4[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX4[i].JWGLFFMC))
                            mList12[i].JWGLFFMC = ltNDGLYWWL004MX4[i].JWGLFFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX4[i].JYJE))
                            mList12[i].JYJE = ltNDGLYWWL004MX4[i].JYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX4[i].DJFF))
                            mList12[i].PriceFunctionValue = ltNDGLYWWL004MX4[i].DJFF;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX4[i].ZJ))
                            mList12[i].ZJ = ltNDGLYWWL004MX4[i].ZJ;
                        mList12[i].BES = M_SB_NDGLYWWL004MX4Entity.BaseEntityState.New;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL004MX4Entity> rDGBWJZL = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX4Entity>(
                    "M_SB_NDGLYWWL004MX4", "MSBNDGLYWWL004MX4", dTemplate["M_SB_NDGLYWWL004MX4"].MBNR, mList12, IsReadOnly);
                // Cleared only when the query returned null, after GenerateForm has already built
                // the grid from template rows.
                if (ltNDGLYWWL004MX4 == null)
                {
                    rDGBWJZL.DataSource.Clear();
                    rDGBWJZL.Refresh();
                }
                dReports.Add("M_SB_NDGLYWWL004MX4", rDGBWJZL);  //M_SB_NDGLYWWL004MX4 无名

                List<UC_SB_NDGLYWWL004MX5Entity> ltNDGLYWWL004MX5 = new UC_SB_NDGLYWWL004MX5BLL().ScreenUC_SB_NDGLYWWL004MX5(new UC_SB_NDGLYWWL004MX5Entity { CZWDBH = _CZWDBH });
                // Padded table with FJWGLFFMC. This is the last of the 003/004 tables that copy BZ
                // into a BZ property.
                List<M_SB_NDGLYWWL004MX5Entity> mList13 = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX5Entity>("M_SB_NDGLYWWL004MX5", dTemplate["M_SB_NDGLYWWL004MX5"].MBNR);
                if (ltNDGLYWWL004MX5 != null)
                {
                    while (mList13.Count < ltNDGLYWWL004MX5.Count)
                    {
                        mList13.Add(new M_SB_NDGLYWWL004MX5Entity());
                    }

                    for (int i = 0; i < ltNDGLYWWL004MX5.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX5[i].BZ))
                            mList13[i].BZ = ltNDGLYWWL004MX5[i].BZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX5[i].FJWGLFFMC))
                            mList13[i].FJWGLFFMC = ltNDGLYWWL004MX5[i].FJWGLFFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX5[i].GJDQ))
                        {
                            // An unknown GJDQ code throws KeyNotFoundException here, which ends
                            // the load before this grid is generated.
                            string str = Initdic[ltNDGLYWWL004MX5[i].GJDQ];
                            Dictionary<string, string> dGJDQ = new Dictionary<string, string>();
                            dGJDQ.Add(ltNDGLYWWL004MX5[i].GJDQ, str);
                            mList13[i].dicXZGJDQ = dGJDQ;
                            mList13[i].GJDQ = str;
                        }
                        if (ltNDGLYWWL004MX5[i].CZWDXH.HasValue)
                            mList13[i].ID = Convert.ToInt32(ltNDGLYWWL004MX5[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX5[i].JYJE))
                            mList13[i].JYJE = ltNDGLYWWL004MX5[i].JYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX5[i].DJFF))
                            mList13[i].PriceFunctionValue = ltNDGLYWWL004MX5[i].DJFF;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL004MX5[i].ZJ))
                            mList13[i].ZJ = ltNDGLYWWL004MX5[i].ZJ;
                        mList13[i].BES = M_SB_NDGLYWWL004MX5Entity.BaseEntityState.New;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL004MX5Entity> rDGRGFY = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX5Entity>(
                    "M_SB_NDGLYWWL004MX5", "MSBNDGLYWWL004MX5", dTemplate["M_SB_NDGLYWWL004MX5"].MBNR, mList13, IsReadOnly);
                // As in the other padded 004 tables, a null result clears the grid after it is
                // generated.
                if (ltNDGLYWWL004MX5 == null)
                {
                    rDGRGFY.DataSource.Clear();
                    rDGRGFY.Refresh();
                }
                dReports.Add("M_SB_NDGLYWWL004MX5", rDGRGFY);  //M_SB_NDGLYWWL004MX5 无名

                //M_SB_NDGLYWWL005	无名
                List<UC_SB_NDGLYWWL005Entity> NDGLYWWL005 = new UC_SB_NDGLYWWL005BLL().ScreenUC_SB_NDGLYWWL005(new UC_SB_NDGLYWWL005Entity { CZWDBH = _CZWDBH });
                // Unpadded and never cleared. Stored BBXMMC, BBXMMC1, the CR and SR amount
                // columns, QZ and ZJ overwrite template row i only when non-empty, so more stored
                // rows than template rows throws.
                List<M_SB_NDGLYWWL005Entity> mList14 = ReportHelper.GetTemplate<M_SB_NDGLYWWL005Entity>("M_SB_NDGLYWWL005", dTemplate["M_SB_NDGLYWWL005"].MBNR);
                if (NDGLYWWL005 != null)
                {
                    for (int i = 0; i < NDGLYWWL005.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(NDGLYWWL005[i].BBXMMC))
                            mList14[i].BBXMMC = NDGLYWWL005[i].BBXMMC;
                        if (!string.IsNullOrEmpty(NDGLYWWL005[i].BBXMMC1))
                            mList14[i].BBXMMC1 = NDGLYWWL005[i].BBXMMC1;
                        if (!string.IsNullOrEmpty(NDGLYWWL005[i].CRJNFGLJYJE))
                            mList14[i].CRJNFGLJYJE = NDGLYWWL005[i].CRJNFGLJYJE;
                        if (!string.IsNullOrEmpty(NDGLYWWL005[i].CRJNGLJYJE))
                            mList14[i].CRJNGLJYJE = NDGLYWWL005[i].CRJNGLJYJE;
                        if (!string.IsNullOrEmpty(NDGLYWWL005[i].CRJWFGLJYJE))
                            mList14[i].CRJWFGLJYJE = NDGLYWWL005[i].CRJWFGLJYJE;
                        if (!string.IsNullOrEmpty(NDGLYWWL005[i].CRJWGLJYJE))
                            mList14[i].CRJWGLJYJE = NDGLYWWL005[i].CRJWGLJYJE;
                        if (!string.IsNullOrEmpty(NDGLYWWL005[i].CRZJYJE))
                            mList14[i].CRZJYJE = NDGLYWWL005[i].CRZJYJE;
                        // ID is copied from CZWDXH only when it has a value. It sits in the middle
                        // of the field copies but does not depend on them.
                        if (NDGLYWWL005[i].CZWDXH.HasValue)
                            mList14[i].ID = Convert.ToInt32(NDGLYWWL005[i].CZWDXH);
                        if (!string.IsNullOrEmpty(NDGLYWWL005[i].QZ))
                            mList14[i].QZ = NDGLYWWL005[i].QZ;
                        if (!string.IsNullOrEmpty(NDGLYWWL005[i].SRJNFGLJYJE))
                            mList14[i].SRJNFGLJYJE = NDGLYWWL005[i].SRJNFGLJYJE;
                        if (!string.IsNullOrEmpty(NDGLYWWL005[i].SRJNGLJYJE))
                            mList14[i].SRJNGLJYJE = NDGLYWWL005[i].SRJNGLJYJE;
                        if (!string.IsNullOrEmpty(NDGLYWWL005[i].SRJWFGLJYJE))
                            mList14[i].SRJWFGLJYJE = NDGLYWWL005[i].SRJWFGLJYJE;
                        if (!string.IsNullOrEmpty(NDGLYWWL005[i].SRJWGLJYJE))
                            mList14[i].SRJWGLJYJE = NDGLYWWL005[i].SRJWGLJYJE;
                        if (!string.IsNullOrEmpty(NDGLYWWL005[i].SRZJYJE))
                            mList14[i].SRZJYJE = NDGLYWWL005[i].SRZJYJE;
                        if (!string.IsNullOrEmpty(NDGLYWWL005[i].ZJ))
                            mList14[i].ZJ = NDGLYWWL005[i].ZJ;
                        mList14[i].BES = M_SB_NDGLYWWL005Entity.BaseEntityState.New;
                    }
                }
                // With no null check after this grid, a null query result shows the template rows
                // unchanged.
                ReportDataGrid<M_SB_NDGLYWWL005Entity> rDGGLJYMXB = ReportHelper.GenerateForm<M_SB_NDGLYWWL005Entity>("M_SB_NDGLYWWL005",
                    "MSBNDGLYWWL005", dTemplate["M_SB_NDGLYWWL005"].MBNR, mList14, IsReadOnly);
                dReports.Add("M_SB_NDGLYWWL005", rDGGLJYMXB);  //M_SB_NDGLYWWL005 无名

                //M_SB_NDGLYWWL006	无名
                List<UC_SB_NDGLYWWL006Entity> ltNDGLYWWL006 = new UC_SB_NDGLYWWL006BLL().ScreenUC_SB_NDGLYWWL006(new UC_SB_NDGLYWWL006Entity { CZWDBH = _CZWDBH });
                // Same structure as table 005 but without QZ. It is unpadded, so the template must
                // have at least as many rows as are stored, and it is not cleared on null.
                List<M_SB_NDGLYWWL006Entity> mList15 = ReportHelper.GetTemplate<M_SB_NDGLYWWL006Entity>("M_SB_NDGLYWWL006", dTemplate["M_SB_NDGLYWWL006"].MBNR);
                if (ltNDGLYWWL006 != null)
                {
                    for (int i = 0; i < ltNDGLYWWL006.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ltNDGLYWWL006[i].BBXMMC))
                            mList15[i].BBXMMC = ltNDGLYWWL006[i].BBXMMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL006[i].BBXMMC1))
                            mList15[i].BBXMMC1 = ltNDGLYWWL006[i].BBXMMC1;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL006[i].CRJNFGLJYJE))
                            mList15[i].CRJNFGLJYJE = ltNDGLYWWL006[i].CRJNFGLJYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL006[i].CRJNGLJYJE))
                            mList15[i].CRJNGLJYJE = ltNDGLYWWL006[i].CRJNGLJYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL006[i].CRJWFGLJYJE))
                            mList15[i].CRJWFGLJYJE = ltNDGLYWWL006[i].CRJWFGLJYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL006[i].CRJWGLJYJE))
                            mList15[i].CRJWGLJYJE = ltNDGLYWWL006[i].CRJWGLJYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL006[i].CRZJYJE))
                            mList15[i].CRZJYJE = ltNDGLYWWL006[i].CRZJYJE;
                        if (ltNDGLYWWL006[i].CZWDXH.HasValue)
                            mList15[i].ID = Convert.ToInt32(ltNDGLYWWL006[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL006[i].SRJNFGLJYJE))
                            mList15[i].SRJNFGLJYJE = ltNDGLYWWL006[i].SRJNFGLJYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL006[i].SRJNGLJYJE))
                            mList15[i].SRJNGLJYJE = ltNDGLYWWL006[i].SRJNGLJYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL006[i].SRJWFGLJYJE))
                            mList15[i].SRJWFGLJYJE = ltNDGLYWWL006[i].SRJWFGLJYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL006[i].SRJWGLJYJE))
                            mList15[i].SRJWGLJYJE = ltNDGLYWWL006[i].SRJWGLJYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL006[i].SRZJYJE))
                            mList15[i].SRZJYJE = ltNDGLYWWL006[i].SRZJYJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL006[i].ZJ))
                            mList15[i].ZJ = ltNDGLYWWL006[i].ZJ;
                        // Only rows that have a stored counterpart are marked New.
                        mList15[i].BES = M_SB_NDGLYWWL006Entity.BaseEntityState.New;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL006Entity> rDGGLJYB = ReportHelper.GenerateForm<M_SB_NDGLYWWL006Entity>("M_SB_NDGLYWWL006",
                    "MSBNDGLYWWL006", dTemplate["M_SB_NDGLYWWL006"].MBNR, mList15, IsReadOnly);
                dReports.Add("M_SB_NDGLYWWL006", rDGGLJYB);  //M_SB_NDGLYWWL006 无名

                //M_SB_NDGLYWWL007MX1	关联方利息支出
                List<UC_SB_NDGLYWWL007BTEntity> ltNDGLYWWL007BT = new UC_SB_NDGLYWWL007BTBLL().ScreenUC_SB_NDGLYWWL007BT(new UC_SB_NDGLYWWL007BTEntity { CZWDBH = _CZWDBH });
                // Only element 0 is read, so a non-null but empty list throws. A non-null QYXTZDBL
                // is written to the text box through ToString, and a null leaves the text box as
                // it was.
                if (ltNDGLYWWL007BT != null)
                {
                    if (ltNDGLYWWL007BT[0].QYXTZDBL != null)
                        this.tb_qycqgljsdzqxtzyqydqyxtzdbl.Text = ltNDGLYWWL007BT[0].QYXTZDBL.ToString();
                }

                List<UC_SB_NDGLYWWL007MX1Entity> ltNDGLYWWL007MX1 = new UC_SB_NDGLYWWL007MX1BLL().ScreenUC_SB_NDGLYWWL007MX1(new UC_SB_NDGLYWWL007MX1Entity { CZWDBH = _CZWDBH });
                // Padded table. For the 007 tables the stored BZ goes into CurrencyValue, whereas
                // the 003 and 004 tables copy BZ into a BZ property.
                List<M_SB_NDGLYWWL007MX1Entity> mList16 = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX1Entity>("M_SB_NDGLYWWL007MX1", dTemplate["M_SB_NDGLYWWL007MX1"].MBNR);
                if (ltNDGLYWWL007MX1 != null)
                {
                    while (mList16.Count < ltNDGLYWWL007MX1.Count)
                    {
                        mList16.Add(new M_SB_NDGLYWWL007MX1Entity());
                    }

                    for (int i = 0; i < ltNDGLYWWL007MX1.Count; i++)
                    {
                        // CurrencyValue receives the stored BZ text. Empty text keeps the
                        // template's CurrencyValue.
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX1[i].BZ))
                            mList16[i].CurrencyValue = ltNDGLYWWL007MX1[i].BZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX1[i].DBF))
                            mList16[i].DBF = ltNDGLYWWL007MX1[i].DBF;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX1[i].DBFL))
                            mList16[i].DBFL = ltNDGLYWWL007MX1[i].DBFL;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX1[i].DBFMC))
                            mList16[i].DBFMC = ltNDGLYWWL007MX1[i].DBFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX1[i].DQRZ))
                            mList16[i].DQRZ = ltNDGLYWWL007MX1[i].DQRZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX1[i].GJDQ))
                        {
                            // Same Initdic lookup as the other tables that carry GJDQ. The
                            // looked-up text replaces the code in GJDQ, and the code stays as the
                            // key in dicXZGJDQ.
                            string str = Initdic[ltNDGLYWWL007MX1[i].GJDQ];
                            Dictionary<string, string> dGJDQ = new Dictionary<string, string>();
                            dGJDQ.Add(ltNDGLYWWL007MX1[i].GJDQ, str);
                            mList16[i].dicXZGJDQ = dGJDQ;
                            mList16[i].GJDQ = str;
                        }
                        if (ltNDGLYWWL007MX1[i].CZWDXH.HasValue)
                            mList16[i].ID = Convert.ToInt32(ltNDGLYWWL007MX1[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX1[i].JWGLFMC))
                            mList16[i].JWGLFMC = ltNDGLYWWL007MX1[i].JWGLFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX1[i].LL))
                            mList16[i].LL = ltNDGLYWWL007MX1[i].LL;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX1[i].RCJE))
                            mList16[i].RCJE = ltNDGLYWWL007MX1[i].RCJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX1[i].RRJE))
                            mList16[i].RRJE = ltNDGLYWWL007MX1[i].RRJE;
                        // The RZQZSJ_Q and RZQZSJ_Z values are copied as plain strings, with no
                        // date parsing, unlike the header's BBTBRQ.
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX1[i].RZQZSJ_Q))
                            mList16[i].RZQZSJ_Q = ltNDGLYWWL007MX1[i].RZQZSJ_Q;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX1[i].RZQZSJ_Z))
                            mList16[i].RZQZSJ_Z = ltNDGLYWWL007MX1[i].RZQZSJ_Z;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX1[i].YJLXSR))
                            mList16[i].YJLXSR = ltNDGLYWWL007MX1[i].YJLXSR;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX1[i].YJLXZC))
                            mList16[i].YJLXZC = ltNDGLYWWL007MX1[i].YJLXZC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX1[i].ZJ))
                            mList16[i].ZJ = ltNDGLYWWL007MX1[i].ZJ;
                        mList16[i].BES = M_SB_NDGLYWWL007MX1Entity.BaseEntityState.New;
                    }
                }

                ReportDataGrid<M_SB_NDGLYWWL007MX1Entity> rDGGLJYB1 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX1Entity>("M_SB_NDGLYWWL007MX1",
                    "MSBNDGLYWWL007MX1", dTemplate["M_SB_NDGLYWWL007MX1"].MBNR, mList16, IsReadOnly);
                // A null result empties this grid after it has been generated from template rows.
                if (ltNDGLYWWL007MX1 == null)
                {
                    rDGGLJYB1.DataSource.Clear();
                    rDGGLJYB1.Refresh();
                }
                dReports.Add("M_SB_NDGLYWWL007MX1", rDGGLJYB1);  //M_SB_NDGLYWWL007MX1 关联方利息支出 

                //M_SB_NDGLYWWL007MX2	非金融机构
                List<UC_SB_NDGLYWWL007MX2Entity> ltNDGLYWWL007MX2 = new UC_SB_NDGLYWWL007MX2BLL().ScreenUC_SB_NDGLYWWL007MX2(new UC_SB_NDGLYWWL007MX2Entity { CZWDBH = _CZWDBH });
                // Unpadded but with null clearing, a combination that differs from the earlier
                // fixed tables. Too many stored rows throws, while a null result empties the grid.
                List<M_SB_NDGLYWWL007MX2Entity> mList17 = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX2Entity>("M_SB_NDGLYWWL007MX2", dTemplate["M_SB_NDGLYWWL007MX2"].MBNR);
                if (ltNDGLYWWL007MX2 != null)
                {
                    for (int i = 0; i < ltNDGLYWWL007MX2.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX2[i].BZ))
                            mList17[i].CurrencyValue = ltNDGLYWWL007MX2[i].BZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX2[i].DBF))
                            mList17[i].DBF = ltNDGLYWWL007MX2[i].DBF;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX2[i].DBFL))
                            mList17[i].DBFL = ltNDGLYWWL007MX2[i].DBFL;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX2[i].DBFMC))
                            mList17[i].DBFMC = ltNDGLYWWL007MX2[i].DBFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX2[i].DQRZ))
                            mList17[i].DQRZ = ltNDGLYWWL007MX2[i].DQRZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX2[i].GJDQ))
                        {
                            string str = Initdic[ltNDGLYWWL007MX2[i].GJDQ];
                            Dictionary<string, string> dGJDQ = new Dictionary<string, string>();
                            dGJDQ.Add(ltNDGLYWWL007MX2[i].GJDQ, str);
                            mList17[i].dicXZGJDQ = dGJDQ;
                            mList17[i].GJDQ = str;
                        }
                        if (ltNDGLYWWL007MX2[i].CZWDXH.HasValue)
                            mList17[i].ID = Convert.ToInt32(ltNDGLYWWL007MX2[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX2[i].JWGLFMC))
                            mList17[i].JWGLFMC = ltNDGLYWWL007MX2[i].JWGLFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX2[i].LL))
                            mList17[i].LL = ltNDGLYWWL007MX2[i].LL;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX2[i].RCJE))
                            mList17[i].RCJE = ltNDGLYWWL007MX2[i].RCJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX2[i].RRJE))
                            mList17[i].RRJE = ltNDGLYWWL007MX2[i].RRJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX2[i].RZQZSJ_Q))
                            mList17[i].RZQZSJ_Q = ltNDGLYWWL007MX2[i].RZQZSJ_Q;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX2[i].RZQZSJ_Z))
                            mList17[i].RZQZSJ_Z = ltNDGLYWWL007MX2[i].RZQZSJ_Z;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX2[i].YJLXSR))
                            mList17[i].YJLXSR = ltNDGLYWWL007MX2[i].YJLXSR;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX2[i].YJLXZC))
                            mList17[i].YJLXZC = ltNDGLYWWL007MX2[i].YJLXZC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX2[i].ZJ))
                            mList17[i].ZJ = ltNDGLYWWL007MX2[i].ZJ;
                        mList17[i].BES = M_SB_NDGLYWWL007MX2Entity.BaseEntityState.New;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL007MX2Entity> rDGGLJYB2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX2Entity>("M_SB_NDGLYWWL007MX2",
                    "MSBNDGLYWWL007MX2", dTemplate["M_SB_NDGLYWWL007MX2"].MBNR, mList17, IsReadOnly);
                // Clearing applies here even though the table is not padded, so a null result
                // gives an empty grid rather than template rows.
                if (ltNDGLYWWL007MX2 == null)
                {
                    rDGGLJYB2.DataSource.Clear();
                    rDGGLJYB2.Refresh();
                }
                dReports.Add("M_SB_NDGLYWWL007MX2", rDGGLJYB2);  //M_SB_NDGLYWWL007MX2 

                //M_SB_NDGLYWWL007MX3	无名
                List<UC_SB_NDGLYWWL007MX3Entity> ltNDGLYWWL007MX3 = new UC_SB_NDGLYWWL007MX3BLL().ScreenUC_SB_NDGLYWWL007MX3(new UC_SB_NDGLYWWL007MX3Entity { CZWDBH = _CZWDBH });
                // Padded table with the same columns as 007MX1, including the BZ-to-CurrencyValue
                // mapping.
                List<M_SB_NDGLYWWL007MX3Entity> mList18 = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX3Entity>("M_SB_NDGLYWWL007MX3", dTemplate["M_SB_NDGLYWWL007MX3"].MBNR);
                if (ltNDGLYWWL007MX3 != null)
                {
                    // Example: 2 template rows and 4 stored rows add 2 blank rows, so every stored
                    // record gets its own row.
                    while (mList18.Count < ltNDGLYWWL007MX3.Count)
                    {
                        mList18.Add(new M_SB_NDGLYWWL007MX3Entity());
                    }

                    for (int i = 0; i < ltNDGLYWWL007MX3.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX3[i].BZ))
                            mList18[i].CurrencyValue = ltNDGLYWWL007MX3[i].BZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX3[i].DBF))
                            mList18[i].DBF = ltNDGLYWWL007MX3[i].DBF;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX3[i].DBFL))
                            mList18[i].DBFL = ltNDGLYWWL007MX3[i].DBFL;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX3[i].DBFMC))
                            mList18[i].DBFMC = ltNDGLYWWL007MX3[i].DBFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX3[i].DQRZ))
                            mList18[i].DQRZ = ltNDGLYWWL007MX3[i].DQRZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX3[i].GJDQ))
                        {
                            string str = Initdic[ltNDGLYWWL007MX3[i].GJDQ];
                            Dictionary<string, string> dGJDQ = new Dictionary<string, string>();
                            dGJDQ.Add(ltNDGLYWWL007MX3[i].GJDQ, str);
                            mList18[i].dicXZGJDQ = dGJDQ;
                            mList18[i].GJDQ = str;
                        }
                        if (ltNDGLYWWL007MX3[i].CZWDXH.HasValue)
                            mList18[i].ID = Convert.ToInt32(ltNDGLYWWL007MX3[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX3[i].JWGLFMC))
                            mList18[i].JWGLFMC = ltNDGLYWWL007MX3[i].JWGLFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX3[i].LL))
                            mList18[i].LL = ltNDGLYWWL007MX3[i].LL;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX3[i].RCJE))
                            mList18[i].RCJE = ltNDGLYWWL007MX3[i].RCJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX3[i].RRJE))
                            mList18[i].RRJE = ltNDGLYWWL007MX3[i].RRJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX3[i].RZQZSJ_Q))
                            mList18[i].RZQZSJ_Q = ltNDGLYWWL007MX3[i].RZQZSJ_Q;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX3[i].RZQZSJ_Z))
                            mList18[i].RZQZSJ_Z = ltNDGLYWWL007MX3[i].RZQZSJ_Z;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX3[i].YJLXSR))
                            mList18[i].YJLXSR = ltNDGLYWWL007MX3[i].YJLXSR;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX3[i].YJLXZC))
                            mList18[i].YJLXZC = ltNDGLYWWL007MX3[i].YJLXZC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX3[i].ZJ))
                            mList18[i].ZJ = ltNDGLYWWL007MX3[i].ZJ;
                        mList18[i].BES = M_SB_NDGLYWWL007MX3Entity.BaseEntityState.New;
                    }
                }

                ReportDataGrid<M_SB_NDGLYWWL007MX3Entity> rDGGLJYB3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX3Entity>("M_SB_NDGLYWWL007MX3",
                    "MSBNDGLYWWL007MX3", dTemplate["M_SB_NDGLYWWL007MX3"].MBNR, mList18, IsReadOnly);
                // A null result clears the grid built from template rows.
                if (ltNDGLYWWL007MX3 == null)
                {
                    rDGGLJYB3.DataSource.Clear();
                    rDGGLJYB3.Refresh();
                }
                dReports.Add("M_SB_NDGLYWWL007MX3", rDGGLJYB3);  //M_SB_NDGLYWWL007MX3

                // Unpadded with null clearing, like 007MX2. More stored rows than template rows
                // throws ArgumentOutOfRangeException, and a null result empties the grid.
                List<UC_SB_NDGLYWWL007MX4Entity> ltNDGLYWWL007MX4 = new UC_SB_NDGLYWWL007MX4BLL().ScreenUC_SB_NDGLYWWL007MX4(new UC_SB_NDGLYWWL007MX4Entity { CZWDBH = _CZWDBH });
                List<M_SB_NDGLYWWL007MX4Entity> mList19 = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX4Entity>("M_SB_NDGLYWWL007MX4", dTemplate["M_SB_NDGLYWWL007MX4"].MBNR);
                if (ltNDGLYWWL007MX4 != null)
                {
                    for (int i = 0; i < ltNDGLYWWL007MX4.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX4[i].BZ))
                            mList19[i].CurrencyValue = ltNDGLYWWL007MX4[i].BZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX4[i].DBF))
                            mList19[i].DBF = ltNDGLYWWL007MX4[i].DBF;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX4[i].DBFL))
                            mList19[i].DBFL = ltNDGLYWWL007MX4[i].DBFL;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX4[i].DBFMC))
                            mList19[i].DBFMC = ltNDGLYWWL007MX4[i].DBFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX4[i].DQRZ))
                            mList19[i].DQRZ = ltNDGLYWWL007MX4[i].DQRZ;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX4[i].GJDQ))
                        {
                            string str = Initdic[ltNDGLYWWL007MX4[i].GJDQ];
                            Dictionary<string, string> dGJDQ = new Dictionary<string, string>();
                            dGJDQ.Add(ltNDGLYWWL007MX4[i].GJDQ, str);
                            mList19[i].dicXZGJDQ = dGJDQ;
                            mList19[i].GJDQ = str;
                        }
                        if (ltNDGLYWWL007MX4[i].CZWDXH.HasValue)
                            mList19[i].ID = Convert.ToInt32(ltNDGLYWWL007MX4[i].CZWDXH);
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX4[i].JWGLFMC))
                            mList19[i].JWGLFMC = ltNDGLYWWL007MX4[i].JWGLFMC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX4[i].LL))
                            mList19[i].LL = ltNDGLYWWL007MX4[i].LL;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX4[i].RCJE))
                            mList19[i].RCJE = ltNDGLYWWL007MX4[i].RCJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX4[i].RRJE))
                            mList19[i].RRJE = ltNDGLYWWL007MX4[i].RRJE;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX4[i].RZQZSJ_Q))
                            mList19[i].RZQZSJ_Q = ltNDGLYWWL007MX4[i].RZQZSJ_Q;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX4[i].RZQZSJ_Z))
                            mList19[i].RZQZSJ_Z = ltNDGLYWWL007MX4[i].RZQZSJ_Z;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX4[i].YJLXSR))
                            mList19[i].YJLXSR = ltNDGLYWWL007MX4[i].YJLXSR;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX4[i].YJLXZC))
                            mList19[i].YJLXZC = ltNDGLYWWL007MX4[i].YJLXZC;
                        if (!string.IsNullOrEmpty(ltNDGLYWWL007MX4[i].ZJ))
                            mList19[i].ZJ = ltNDGLYWWL007MX4[i].ZJ;
                        mList19[i].BES = M_SB_NDGLYWWL007MX4Entity.BaseEntityState.New;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL007MX4Entity> rDGGLJYB4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX4Entity>("M_SB_NDGLYWWL007MX4",
                    "MSBNDGLYWWL007MX4", dTemplate["M_SB_NDGLYWWL007MX4"].MBNR, mList19, IsReadOnly);
                // The null check uses the query result itself, so an empty list keeps this grid's
                // template rows.
                if (ltNDGLYWWL007MX4 == null)
                {
                    rDGGLJYB4.DataSource.Clear();
                    rDGGLJYB4.Refresh();
                }
                dReports.Add("M_SB_NDGLYWWL007MX4", rDGGLJYB4);  //M_SB_NDGLYWWL007MX4

                //M_SB_NDGLYWWL008GFXX	股份性质
                List<UC_SB_NDGLYWWL008GFXXEntity> listNDGLYWWL008GFXX = new UC_SB_NDGLYWWL008GFXXBLL().ScreenUC_SB_NDGLYWWL008GFXX(new UC_SB_NDGLYWWL008GFXXEntity { CZWDBH = _CZWDBH });
                // Padded table. The stored QYGFZL goes into OwnerShipTypesValue, and the other
                // columns are copied name for name.
                List<M_SB_NDGLYWWL008GFXXEntity> mList20 = ReportHelper.GetTemplate<M_SB_NDGLYWWL008GFXXEntity>("M_SB_NDGLYWWL008GFXX", dTemplate["M_SB_NDGLYWWL008GFXX"].MBNR);
                if (listNDGLYWWL008GFXX != null)
                {
                    while (mList20.Count < listNDGLYWWL008GFXX.Count)
                    {
                        mList20.Add(new M_SB_NDGLYWWL008GFXXEntity());
                    }

                    for (int i = 0; i < listNDGLYWWL008GFXX.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listNDGLYWWL008GFXX[i].GWGFZL))
                            mList20[i].GWGFZL = listNDGLYWWL008GFXX[i].GWGFZL;
                        if (listNDGLYWWL008GFXX[i].CZWDXH.HasValue)
                            mList20[i].ID = Convert.ToInt32(listNDGLYWWL008GFXX[i].CZWDXH);
                        // QYGFZL is written to OwnerShipTypesValue, not to a property with the
                        // same name.
                        if (!string.IsNullOrEmpty(listNDGLYWWL008GFXX[i].QYGFZL))
                            mList20[i].OwnerShipTypesValue = listNDGLYWWL008GFXX[i].QYGFZL;
                        if (!string.IsNullOrEmpty(listNDGLYWWL008GFXX[i].QYCGSL))
                            mList20[i].QYCGSL = listNDGLYWWL008GFXX[i].QYCGSL;
                        if (!string.IsNullOrEmpty(listNDGLYWWL008GFXX[i].QYGFBL))
                            mList20[i].QYGFBL = listNDGLYWWL008GFXX[i].QYGFBL;
                        if (!string.IsNullOrEmpty(listNDGLYWWL008GFXX[i].GWGFQZSJ_Q))
                            mList20[i].GWGFQZSJ_Q = listNDGLYWWL008GFXX[i].GWGFQZSJ_Q;
                        if (!string.IsNullOrEmpty(listNDGLYWWL008GFXX[i].GWGFQZSJ_Z))
                            mList20[i].GWGFQZSJ_Z = listNDGLYWWL008GFXX[i].GWGFQZSJ_Z;
                        if (!string.IsNullOrEmpty(listNDGLYWWL008GFXX[i].QYGFQZSJ_Q))
                            mList20[i].QYGFQZSJ_Q = listNDGLYWWL008GFXX[i].QYGFQZSJ_Q;
                        if (!string.IsNullOrEmpty(listNDGLYWWL008GFXX[i].QYGFQZSJ_Z))
                            mList20[i].QYGFQZSJ_Z = listNDGLYWWL008GFXX[i].QYGFQZSJ_Z;
                        if (!string.IsNullOrEmpty(listNDGLYWWL008GFXX[i].ZJ))
                            mList20[i].ZJ = listNDGLYWWL008GFXX[i].ZJ;
                        mList20[i].BES = M_SB_NDGLYWWL008GFXXEntity.BaseEntityState.New;
                    }
                }

                ReportDataGrid<M_SB_NDGLYWWL008GFXXEntity> rDGGLJYB5 = ReportHelper.GenerateForm<M_SB_NDGLYWWL008GFXXEntity>("M_SB_NDGLYWWL008GFXX",
                    "MSBNDGLYWWL008GFXX", dTemplate["M_SB_NDGLYWWL008GFXX"].MBNR, mList20, IsReadOnly);
                // Merges row 2 across columns 2 and 3, and across columns 5 and 6. These calls
                // must follow GenerateForm because they act on the grid it returns. They run
                // before the null check below, so they are applied even when the grid is then
                // cleared.
                rDGGLJYB5.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 2 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 2 }, false);
                rDGGLJYB5.MergeCells(new GridPointEntity() { ColumnPoint = 5, RowPoint = 2 }, new GridPointEntity() { ColumnPoint = 6, RowPoint = 2 }, false);
                // A null result clears the data source after the merges have been made, then
                // Refresh redraws the grid.
                if (listNDGLYWWL008GFXX == null)
                {
                    rDGGLJYB5.DataSource.Clear();
                    rDGGLJYB5.Refresh();
                }
                dReports.Add("M_SB_NDGLYWWL008GFXX", rDGGLJYB5);  //M_SB_NDGLYWWL008GFXX 无名

                //M_SB_NDGLYWWL009	无名        
                List<UC_SB_NDGLYWWL009Entity> listNDGLYWWL009 = new UC_SB_NDGLYWWL009BLL().ScreenUC_SB_NDGLYWWL009(new UC_SB_NDGLYWWL009Entity { CZWDBH = _CZWDBH });
                // Unpadded and never cleared. More stored rows than template rows throws, and a
                // null result leaves the template rows showing.
                List<M_SB_NDGLYWWL009Entity> mList21 = ReportHelper.GetTemplate<M_SB_NDGLYWWL009Entity>("M_SB_NDGLYWWL009", dTemplate["M_SB_NDGLYWWL009"].MBNR);
                if (listNDGLYWWL009 != null)
                {
                    for (int i = 0; i < listNDGLYWWL009.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listNDGLYWWL009[i].BNDXJWZFKXJE))
                            mList21[i].BNDXJWZFKXJE = listNDGLYWWL009[i].BNDXJWZFKXJE;
                        if (listNDGLYWWL009[i].CZWDXH.HasValue)
                            mList21[i].ID = Convert.ToInt32(listNDGLYWWL009[i].CZWDXH);
                        if (!string.IsNullOrEmpty(listNDGLYWWL009[i].SFXSSSXDYH))
                        {
                            // SFXSSSXDYH is stored as text but held as a bool. Exactly "是" gives
                            // true, any other non-empty text gives false, and empty keeps the
                            // template value. The comparison is exact, so "是" with extra spaces
                            // gives false.
                            if (listNDGLYWWL009[i].SFXSSSXDYH == "是")
                                mList21[i].SFXSSSXDYH = true;
                            else
                                mList21[i].SFXSSSXDYH = false;
                        }
                        if (!string.IsNullOrEmpty(listNDGLYWWL009[i].XJWGLQYZFKXJE))
                            mList21[i].XJWGLQYZFKXJE = listNDGLYWWL009[i].XJWGLQYZFKXJE;
                        if (!string.IsNullOrEmpty(listNDGLYWWL009[i].XM))
                            mList21[i].XM = listNDGLYWWL009[i].XM;
                        if (!string.IsNullOrEmpty(listNDGLYWWL009[i].YKJQYSDSJE))
                            mList21[i].YKJQYSDSJE = listNDGLYWWL009[i].YKJQYSDSJE;
                        if (!string.IsNullOrEmpty(listNDGLYWWL009[i].ZJ))
                            mList21[i].ZJ = listNDGLYWWL009[i].ZJ;
                        mList21[i].BES = M_SB_NDGLYWWL009Entity.BaseEntityState.New;
                    }
                }
                // There is no null check after this grid, unlike the padded 009QZ block that
                // follows.
                ReportDataGrid<M_SB_NDGLYWWL009Entity> rDGLSFW2 = ReportHelper.GenerateForm<M_SB_NDGLYWWL009Entity>("M_SB_NDGLYWWL009",
                    "MSBNDGLYWWL009", dTemplate["M_SB_NDGLYWWL009"].MBNR, mList21, IsReadOnly);
                dReports.Add("M_SB_NDGLYWWL009", rDGLSFW2);  //M_SB_NDGLYWWL009 无名

                //M_SB_NDGLYWWL009QZ
                List<UC_SB_NDGLYWWL009QZEntity> listNDGLYWWL009QZ = new UC_SB_NDGLYWWL009QZBLL().ScreenUC_SB_NDGLYWWL009QZ(new UC_SB_NDGLYWWL009QZEntity { CZWDBH = _CZWDBH });
                // Padded and cleared on null, with the same columns and the same "是" conversion as
                // table 009.
                List<M_SB_NDGLYWWL009QZEntity> mList22 = ReportHelper.GetTemplate<M_SB_NDGLYWWL009QZEntity>("M_SB_NDGLYWWL009QZ", dTemplate["M_SB_NDGLYWWL009QZ"].MBNR);
                if (listNDGLYWWL009QZ != null)
                {
                    while (mList22.Count < listNDGLYWWL009QZ.Count)
                    {
                        mList22.Add(new M_SB_NDGLYWWL009QZEntity());
                    }

                    for (int i = 0; i < listNDGLYWWL009QZ.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listNDGLYWWL009QZ[i].BNDXJWZFKXJE))
                            mList22[i].BNDXJWZFKXJE = listNDGLYWWL009QZ[i].BNDXJWZFKXJE;
                        if (listNDGLYWWL009QZ[i].CZWDXH.HasValue)
                            mList22[i].ID = Convert.ToInt32(listNDGLYWWL009QZ[i].CZWDXH);
                        if (!string.IsNullOrEmpty(listNDGLYWWL009QZ[i].SFXSSSXDYH))
                        {
                            // The same exact "是" test as for table 009: only that exact text sets
                            // true.
                            if (listNDGLYWWL009QZ[i].SFXSSSXDYH == "是")
                                mList22[i].SFXSSSXDYH = true;
                            else
                                mList22[i].SFXSSSXDYH = false;
                        }
                        if (!string.IsNullOrEmpty(listNDGLYWWL009QZ[i].XJWGLQYZFKXJE))
                            mList22[i].XJWGLQYZFKXJE = listNDGLYWWL009QZ[i].XJWGLQYZFKXJE;
                        if (!string.IsNullOrEmpty(listNDGLYWWL009QZ[i].XM))
                            mList22[i].XM = listNDGLYWWL009QZ[i].XM;
                        if (!string.IsNullOrEmpty(listNDGLYWWL009QZ[i].YKJQYSDSJE))
                            mList22[i].YKJQYSDSJE = listNDGLYWWL009QZ[i].YKJQYSDSJE;
                        if (!string.IsNullOrEmpty(listNDGLYWWL009QZ[i].ZJ))
                            mList22[i].ZJ = listNDGLYWWL009QZ[i].ZJ;
                        mList22[i].BES = M_SB_NDGLYWWL009QZEntity.BaseEntityState.New;
                    }
                }
                ReportDataGrid<M_SB_NDGLYWWL009QZEntity> rDGLSFW3 = ReportHelper.GenerateForm<M_SB_NDGLYWWL009QZEntity>(
                    "M_SB_NDGLYWWL009QZ", "MSBNDGLYWWL009QZ", dTemplate["M_SB_NDGLYWWL009QZ"].MBNR, mList22, IsReadOnly);
                // A null result empties this grid, while an empty list keeps its template rows.
                if (listNDGLYWWL009QZ == null)
                {
                    rDGLSFW3.DataSource.Clear();
                    rDGLSFW3.Refresh();
                }
                dReports.Add("M_SB_NDGLYWWL009QZ", rDGLSFW3);  //M_SB_NDGLYWWL009QZ 无名

                //M_SB_NDGLYWWL009HJ	142合计
                List<UC_SB_NDGLYWWL009HJEntity> listNDGLYWWL009HJ = new UC_SB_NDGLYWWL009HJBLL().ScreenUC_SB_NDGLYWWL009HJ(new UC_SB_NDGLYWWL009HJEntity { CZWDBH = _CZWDBH });
                // Padded but not cleared on null. It has no SFXSSSXDYH column and copies
                // BNDXJWZFKXJE, XJWGLQYZFKXJE, XM, YKJQYSDSJE and ZJ.
                List<M_SB_NDGLYWWL009HJEntity> mList23 = ReportHelper.GetTemplate<M_SB_NDGLYWWL009HJEntity>("M_SB_NDGLYWWL009HJ", dTemplate["M_SB_NDGLYWWL009HJ"].MBNR);
                if (listNDGLYWWL009HJ != null)
                {
                    while (mList23.Count < listNDGLYWWL009HJ.Count)
                    {
                        mList23.Add(new M_SB_NDGLYWWL009HJEntity());
                    }

                    for (int i = 0; i < listNDGLYWWL009HJ.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listNDGLYWWL009HJ[i].BNDXJWZFKXJE))
                            mList23[i].BNDXJWZFKXJE = listNDGLYWWL009HJ[i].BNDXJWZFKXJE;
                        if (listNDGLYWWL009HJ[i].CZWDXH.HasValue)
                            mList23[i].ID = Convert.ToInt32(listNDGLYWWL009HJ[i].CZWDXH);
                        if (!string.IsNullOrEmpty(listNDGLYWWL009HJ[i].XJWGLQYZFKXJE))
                            mList23[i].XJWGLQYZFKXJE = listNDGLYWWL009HJ[i].XJWGLQYZFKXJE;
                        if (!string.IsNullOrEmpty(listNDGLYWWL009HJ[i].XM))
                            mList23[i].XM = listNDGLYWWL009HJ[i].XM;
                        if (!string.IsNullOrEmpty(listNDGLYWWL009HJ[i].YKJQYSDSJE))
                            mList23[i].YKJQYSDSJE = listNDGLYWWL009HJ[i].YKJQYSDSJE;
                        if (!string.IsNullOrEmpty(listNDGLYWWL009HJ[i].ZJ))
                            mList23[i].ZJ = listNDGLYWWL009HJ[i].ZJ;
                        mList23[i].BES = M_SB_NDGLYWWL009HJEntity.BaseEntityState.New;
                    }
                }

                // With no null check, a null query result leaves this padded table's grid showing
                // its template rows.
                ReportDataGrid<M_SB_NDGLYWWL009HJEntity> rDGLSFW4 = ReportHelper.GenerateForm<M_SB_NDGLYWWL009HJEntity>(
                    "M_SB_NDGLYWWL009HJ", "MSBNDGLYWWL009HJ", dTemplate["M_SB_NDGLYWWL009HJ"].MBNR, mList23, IsReadOnly);
                // Last of the 23 registrations. Every key added to dReports is also one that was
                // read from dTemplate.
                dReports.Add("M_SB_NDGLYWWL009HJ", rDGLSFW4);  //M_SB_NDGLYWWL009HJ 无名
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception, so none of the grids built so far are returned.
                // Labels, radio buttons and the text box updated before the failure keep their new
                // values.
                throw ex;
            }
            // Reached only when all 23 blocks have completed, so the returned dictionary is never
            // null.
            return dReports;
        }
        #endregion
    }
}
