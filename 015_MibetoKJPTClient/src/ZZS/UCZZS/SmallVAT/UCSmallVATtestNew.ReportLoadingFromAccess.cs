/*
 * Builds the editable report grids for one filing and returns them keyed by table name. Each of
 * the eight sections runs the same steps. It queries stored rows whose CZWDBH equals ApplyKey
 * through that table's BLL Screen method. It then gets the template rows from the template content
 * in dTemplate and copies each stored value onto the template row at the same index. Finally it
 * flags those rows Unchanged and turns the list into a ReportDataGrid with
 * ReportHelper.GenerateForm. The shared ReportHelper.dLoadingReports collection is cleared first,
 * and ApplyKey and pageStatus are read from the instance, so both must hold the current filing's
 * values before the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtestNew
    {
        /// <summary>
        /// Filter value for every query in ReportLoadingFromAccess: each section passes it as
        /// CZWDBH, so the rows loaded depend on what this holds when the method runs.
        /// </summary>
        private string ApplyKey = string.Empty;
        /// <summary>
        /// Compared with EditStatusEnum.YS when the two growable grids are built; in that status
        /// those grids lose their add and delete buttons.
        /// </summary>
        private int pageStatus;

        /// <summary>
        /// IsReadOnly is passed unchanged to every GenerateForm call, and dTemplate supplies each
        /// grid's MBNR template content. dTemplate must contain all eight table names used below,
        /// because the Dictionary indexer throws KeyNotFoundException for a missing key. Returns a
        /// dictionary whose values are ReportDataGrid instances of different generic types, which
        /// is why the value type is object.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Cleared before any template is read or grid generated, so entries left in this
                // shared static collection by an earlier load are gone before this load starts.
                ReportHelper.dLoadingReports.Clear();

                // Keys are the same table names used to look up dTemplate, so a caller can match
                // each grid to its template entry.
                Dictionary<string, object> dReports = new Dictionary<string, object>();

                //主表
                List<UC_SB_SMALL_ZZSSBTESTZBEntity> _list0 = new UC_SB_SMALL_ZZSSBTESTZBBLL().ScreenUC_SB_SMALL_ZZSSBTESTZB(new UC_SB_SMALL_ZZSSBTESTZBEntity
                {
                    CZWDBH = ApplyKey,
                });

                // Template rows are matched to stored rows by position only. Stored row i is
                // written onto _table0[i], so this fixed-layout table needs at least as many
                // template rows as the query returns.
                List<M_SMALL_ZZSSBTESTZBEntity> _table0 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR);

                // A null query result skips the copy entirely, and the grid then shows the
                // template rows exactly as GetTemplate produced them.
                if (_list0 != null)
                {
                    for (int i = 0; i < _list0.Count; i++)
                    {
                        // ZJ is copied only when it has text, so a blank stored key never replaces
                        // whatever the template row already holds.
                        if (!string.IsNullOrEmpty(_list0[i].ZJ))
                        {
                            _table0[i].ZJ = _list0[i].ZJ;
                        }

                        // The four amount fields are turned into text with ToString because the
                        // grid entity stores strings. A null source value is skipped, so that cell
                        // keeps its template content.
                        if (_list0[i].BQHWJLW != null)
                        {
                            _table0[i].BQHWJLW = _list0[i].BQHWJLW.ToString();
                        }

                        if (_list0[i].BQBDCHWXZC != null)
                        {
                            _table0[i].BQBDCHWXZC = _list0[i].BQBDCHWXZC.ToString();
                        }

                        if (_list0[i].BNHWJLW != null)
                        {
                            _table0[i].BNHWJLW = _list0[i].BNHWJLW.ToString();
                        }

                        if (_list0[i].BNBDCHWXZC != null)
                        {
                            _table0[i].BNBDCHWXZC = _list0[i].BNBDCHWXZC.ToString();
                        }

                        // These four fields are checked only against null, not emptiness, so a
                        // stored empty string does overwrite the template value, unlike ZJ above.
                        if (_list0[i].CZWDXH != null)
                        {
                            _table0[i].CZWDXH = _list0[i].CZWDXH;
                        }

                        if (_list0[i].LC != null)
                        {
                            _table0[i].LC = _list0[i].LC;
                        }

                        if (_list0[i].XM1 != null)
                        {
                            _table0[i].XM1 = _list0[i].XM1;
                        }

                        if (_list0[i].XM2 != null)
                        {
                            _table0[i].XM2 = _list0[i].XM2;
                        }

                        // Only rows that received stored data are flagged Unchanged. Template rows
                        // past the end of _list0 keep the state GetTemplate gave them.
                        _table0[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                // The second argument is the table name with the underscores removed. It is passed
                // alongside the key name used for dTemplate and dReports.
                ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> rep0 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", "MSMALLZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR, _table0, IsReadOnly);

                // Merges the block running from column 1, row 0 to column 2, row 1, which covers
                // two columns by two rows. This happens after generation, so the merge applies to
                // the finished grid.
                rep0.MergeCells(new GridPointEntity
                {
                    ColumnPoint = 1,
                    RowPoint = 0
                }, new GridPointEntity
                {
                    ColumnPoint = 2,
                    RowPoint = 1
                }, false);
                // Sets font size 11 on the cell addressed by the string pair "3" and "17".
                rep0.SetCellFontSize("3","17", 11);
                dReports.Add("M_SMALL_ZZSSBTESTZB", rep0);

                //附表一明细1
                List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity> _list1 = new UC_SB_SMALL_ZZSSBTESTFB1MX1BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX1(new UC_SB_SMALL_ZZSSBTESTFB1MX1Entity
                {
                    CZWDBH = ApplyKey,
                });

                // Same positional overlay as the main table: stored row i lands on template row i,
                // with no padding when the query returns more rows.
                List<M_SMALL_ZZSSBTESTFB1MX1Entity> _table1 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR);

                if (_list1 != null)
                {
                    for (int i = 0; i < _list1.Count; i++)
                    {
                        // Each of the four amounts is converted with ToString only when non-null;
                        // null values leave the template cell as it was.
                        if (_list1[i].BQFSE != null)
                        {
                            _table1[i].BQFSE = _list1[i].BQFSE.ToString();
                        }

                        if (_list1[i].BQKCE != null)
                        {
                            _table1[i].BQKCE = _list1[i].BQKCE.ToString();
                        }

                        if (_list1[i].QCYE != null)
                        {
                            _table1[i].QCYE = _list1[i].QCYE.ToString();
                        }

                        if (_list1[i].QMYE != null)
                        {
                            _table1[i].QMYE = _list1[i].QMYE.ToString();
                        }

                        if (!string.IsNullOrEmpty(_list1[i].ZJ))
                        {
                            _table1[i].ZJ = _list1[i].ZJ;
                        }
                        // Marks the overlaid row Unchanged after all its fields are set, matching
                        // the main table.
                        _table1[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                // Added without merges or cell tweaks, so the grid looks exactly as GenerateForm
                // builds it.
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> rep1 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", "MSMALLZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR, _table1, IsReadOnly);
                dReports.Add("M_SMALL_ZZSSBTESTFB1MX1", rep1);

                //附表一明细2
                List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity> _list2 = new UC_SB_SMALL_ZZSSBTESTFB1MX2BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX2(new UC_SB_SMALL_ZZSSBTESTFB1MX2Entity
                {
                    CZWDBH = ApplyKey,
                });

                // Same fixed positional layout, with four different amount fields copied from the
                // stored rows.
                List<M_SMALL_ZZSSBTESTFB1MX2Entity> _table2 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR);

                if (_list2 != null)
                {
                    for (int i = 0; i < _list2.Count; i++)
                    {
                        // Null amounts are skipped one field at a time, so a stored row can fill
                        // some cells while others keep template values.
                        if (_list2[i].BHSXSE != null)
                        {
                            _table2[i].BHSXSE = _list2[i].BHSXSE.ToString();
                        }
                        if (_list2[i].BQKCE != null)
                        {
                            _table2[i].BQKCE = _list2[i].BQKCE.ToString();
                        }
                        if (_list2[i].HSXSE != null)
                        {
                            _table2[i].HSXSE = _list2[i].HSXSE.ToString();
                        }
                        if (_list2[i].QBHSSR != null)
                        {
                            _table2[i].QBHSSR = _list2[i].QBHSSR.ToString();
                        }
                        if (!string.IsNullOrEmpty(_list2[i].ZJ))
                        {
                            _table2[i].ZJ = _list2[i].ZJ;
                        }
                        _table2[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> rep2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", "MSMALLZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR, _table2, IsReadOnly);
                dReports.Add("M_SMALL_ZZSSBTESTFB1MX2", rep2);

                //附表一明细3
                List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> _list3 = new UC_SB_SMALL_ZZSSBTESTFB1MX3BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX3(new UC_SB_SMALL_ZZSSBTESTFB1MX3Entity
                {
                    CZWDBH = ApplyKey,
                });

                // This section copies the same five fields as the first detail table.
                List<M_SMALL_ZZSSBTESTFB1MX3Entity> _table3 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR);

                if (_list3 != null)
                {
                    for (int i = 0; i < _list3.Count; i++)
                    {
                        if (_list3[i].BQFSE != null)
                        {
                            _table3[i].BQFSE = _list3[i].BQFSE.ToString();
                        }

                        if (_list3[i].BQKCE != null)
                        {
                            _table3[i].BQKCE = _list3[i].BQKCE.ToString();
                        }

                        if (_list3[i].QCYE != null)
                        {
                            _table3[i].QCYE = _list3[i].QCYE.ToString();
                        }

                        if (_list3[i].QMYE != null)
                        {
                            _table3[i].QMYE = _list3[i].QMYE.ToString();
                        }

                        if (!string.IsNullOrEmpty(_list3[i].ZJ))
                        {
                            _table3[i].ZJ = _list3[i].ZJ;
                        }
                        _table3[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> rep3 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", "MSMALLZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR, _table3, IsReadOnly);
                // Cell "1,0" is made read-only after generation whatever IsReadOnly was. That
                // keeps it locked even when the rest of the grid is editable.
                rep3.SetCellIsReadOnly("1,0", true);
                dReports.Add("M_SMALL_ZZSSBTESTFB1MX3", rep3);

                //附表一明细4
                List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity> _list4 = new UC_SB_SMALL_ZZSSBTESTFB1MX4BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX4(new UC_SB_SMALL_ZZSSBTESTFB1MX4Entity
                {
                    CZWDBH = ApplyKey,
                });

                // Same fields as the second detail table, again with a fixed positional layout.
                List<M_SMALL_ZZSSBTESTFB1MX4Entity> _table4 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR);

                if (_list4 != null)
                {
                    for (int i = 0; i < _list4.Count; i++)
                    {
                        if (_list4[i].BHSXSE != null)
                        {
                            // Convert.ToString gives the same text as ToString here, because null
                            // values never reach it past the check.
                            _table4[i].BHSXSE = Convert.ToString(_list4[i].BHSXSE);
                        }

                        if (_list4[i].BQKCE != null)
                        {
                            _table4[i].BQKCE = Convert.ToString(_list4[i].BQKCE);
                        }

                        if (_list4[i].HSXSE != null)
                        {
                            _table4[i].HSXSE = Convert.ToString(_list4[i].HSXSE);
                        }

                        if (_list4[i].QBHSSR != null)
                        {
                            _table4[i].QBHSSR = Convert.ToString(_list4[i].QBHSSR);
                        }

                        if (!string.IsNullOrEmpty(_list4[i].ZJ))
                        {
                            _table4[i].ZJ = _list4[i].ZJ;
                        }
                        _table4[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> rep4 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", "MSMALLZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR, _table4, IsReadOnly);
                dReports.Add("M_SMALL_ZZSSBTESTFB1MX4", rep4);




                //计税项目
                List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> _list5 = new UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL().ScreenUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(new UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity
                {
                    CZWDBH = ApplyKey,
                });

                // Unlike the fixed tables above, this table can grow to fit the stored rows.
                List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> _table5 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR);

                if (_list5 != null)
                {
                    // Pads the template with blank entities until it is as long as the stored
                    // list, so every index used in the loop below exists. For example, a one-row
                    // template and three stored rows get two blank rows added, giving three.
                    while (_table5.Count < _list5.Count)
                    {
                        _table5.Add(new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity());
                    }

                    for (int i = 0; i < _list5.Count; i++)
                    {
                        // All source fields here are strings, so emptiness, not just null, decides
                        // whether the template value is kept.
                        if (!string.IsNullOrEmpty(_list5[i].BQFSE))
                        {
                            _table5[i].BQFSE = _list5[i].BQFSE;
                        }

                        if (!string.IsNullOrEmpty(_list5[i].BQSJDJSE))
                        {
                            _table5[i].BQSJDJSE = _list5[i].BQSJDJSE;
                        }

                        if (!string.IsNullOrEmpty(_list5[i].BQYDJSE))
                        {
                            _table5[i].BQYDJSE = _list5[i].BQYDJSE;
                        }

                        if (_list5[i].CZWDXH != null)
                        {
                            // The stored sequence number becomes the row ID through
                            // Convert.ToInt32, rather than being copied into a same-named field.
                            _table5[i].ID = Convert.ToInt32(_list5[i].CZWDXH);
                        }

                        if (!string.IsNullOrEmpty(_list5[i].JSXZDM))
                        {
                            _table5[i].JSXZDM = _list5[i].JSXZDM;
                        }

                        if (!string.IsNullOrEmpty(_list5[i].JSXZMC))
                        {
                            _table5[i].JSXZMC = _list5[i].JSXZMC;
                        }

                        if (!string.IsNullOrEmpty(_list5[i].LC))
                        {
                            _table5[i].LC = _list5[i].LC;
                        }

                        if (!string.IsNullOrEmpty(_list5[i].QCYE))
                        {
                            _table5[i].QCYE = _list5[i].QCYE;
                        }

                        if (!string.IsNullOrEmpty(_list5[i].QMYE))
                        {
                            _table5[i].QMYE = _list5[i].QMYE;
                        }

                        if (!string.IsNullOrEmpty(_list5[i].ZJ))
                        {
                            _table5[i].ZJ = _list5[i].ZJ;
                        }
                        // Padded rows are flagged Unchanged along with the rest, because every row
                        // up to _list5.Count is overlaid.
                        _table5[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                // Generated from the template rows, which may have been padded; the adjustments
                // below change the grid after this point.
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> rep5 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", "MSMALLZZSSBTESTJMSBMXBJSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR, _table5, IsReadOnly);
                // When the query returned null, the grid's DataSource is emptied. The grid then
                // starts with no rows instead of showing the template rows.
                if (_list5 == null)
                {
                    rep5.DataSource.Clear();
                }

                // In YS status the add and delete buttons are turned off, so the user cannot
                // change the row count.
                if (pageStatus == (int)EditStatusEnum.YS)
                {
                    rep5.isAddAndDeleteButton = false;
                }
                // Rebinds after the DataSource and button changes made above, so the grid shows
                // the adjusted rows.
                rep5.DataBinding(rep5.DataSource);
                dReports.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", rep5);

                //申报项目
                List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> _list6 = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL().ScreenUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1(new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity
                {
                    CZWDBH = ApplyKey,
                });

                // Like the tax-item table, this one can grow; the stored list comes from a BLL
                // whose name has no TEST part.
                List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> _table6 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR);

                if (_list6 != null)
                {
                    // Adds blank rows until the template is as long as the stored list, so
                    // _table6[i] exists for every stored row.
                    while (_table6.Count < _list6.Count)
                    {
                        _table6.Add(new M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity());
                    }

                    for (int i = 0; i < _list6.Count; i++)
                    {
                        // CZWDXH is converted with Convert.ToInt32 and stored as the row ID, as in
                        // the tax-item table.
                        if (_list6[i].CZWDXH != null)
                        {
                            _table6[i].ID = Convert.ToInt32(_list6[i].CZWDXH);
                        }

                        if (!string.IsNullOrEmpty(_list6[i].MSXZDM))
                        {
                            _table6[i].MSXZDM = _list6[i].MSXZDM;
                        }

                        if (!string.IsNullOrEmpty(_list6[i].MSXZMC))
                        {
                            _table6[i].MSXZMC = _list6[i].MSXZMC;
                        }

                        if (!string.IsNullOrEmpty(_list6[i].KCHMSXSE))
                        {
                            _table6[i].KCHMSXSE = _list6[i].KCHMSXSE;
                        }

                        if (!string.IsNullOrEmpty(_list6[i].LC))
                        {
                            _table6[i].LC = _list6[i].LC;
                        }

                        if (!string.IsNullOrEmpty(_list6[i].MSE))
                        {
                            _table6[i].MSE = _list6[i].MSE;
                        }

                        if (!string.IsNullOrEmpty(_list6[i].JXSE))
                        {
                            _table6[i].JXSE = _list6[i].JXSE;
                        }

                        if (!string.IsNullOrEmpty(_list6[i].SJKCJE))
                        {
                            _table6[i].SJKCJE = _list6[i].SJKCJE;
                        }

                        if (!string.IsNullOrEmpty(_list6[i].MZXSE))
                        {
                            _table6[i].MZXSE = _list6[i].MZXSE;
                        }

                        if (!string.IsNullOrEmpty(_list6[i].ZJ))
                        {
                            _table6[i].ZJ = _list6[i].ZJ;
                        }
                        _table6[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> rep6 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", "MSMALLZZSSBTESTJMSBMXBMSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR, _table6, IsReadOnly);
                // A null query result clears the grid's DataSource, so no template rows are shown,
                // matching the tax-item grid.
                if (_list6 == null)
                {
                    rep6.DataSource.Clear();
                }

                // The same status rule removes the add and delete buttons in YS status.
                if (pageStatus == (int)EditStatusEnum.YS)
                {
                    rep6.isAddAndDeleteButton = false;
                }
                // Rebinding has to follow the clear and the button change, because both happen
                // after GenerateForm built the grid.
                rep6.DataBinding(rep6.DataSource);
                dReports.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", rep6);

                //申报项目明细
                List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> _list7 = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL().ScreenUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2(new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity
                {
                    CZWDBH = ApplyKey,
                });

                // Unlike the two tables before it, this one gets no padding. Stored rows overlay
                // template rows by index only, as in the fixed tables.
                List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> _table7 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR);

                if (_list7 != null)
                {
                    for (int i = 0; i < _list7.Count; i++)
                    {
                        if (_list7[i].CZWDXH != null)
                        {
                            // The row ID comes from the stored sequence number, converted with
                            // Convert.ToInt32.
                            _table7[i].ID = Convert.ToInt32(_list7[i].CZWDXH);
                        }

                        if (!string.IsNullOrEmpty(_list7[i].XM))
                        {
                            _table7[i].XM = _list7[i].XM;
                        }

                        if (!string.IsNullOrEmpty(_list7[i].KCHMSXSE))
                        {
                            _table7[i].KCHMSXSE = _list7[i].KCHMSXSE;
                        }

                        if (!string.IsNullOrEmpty(_list7[i].MSE))
                        {
                            _table7[i].MSE = _list7[i].MSE;
                        }

                        if (!string.IsNullOrEmpty(_list7[i].MZXSE))
                        {
                            _table7[i].MZXSE = _list7[i].MZXSE;
                        }

                        if (!string.IsNullOrEmpty(_list7[i].SJKCJE))
                        {
                            _table7[i].SJKCJE = _list7[i].SJKCJE;
                        }

                        if (!string.IsNullOrEmpty(_list7[i].MZXSE))
                        {
                            _table7[i].MZXSE = _list7[i].MZXSE;
                        }

                        if (!string.IsNullOrEmpty(_list7[i].ZJ))
                        {
                            _table7[i].ZJ = _list7[i].ZJ;
                        }
                        // Flags each overlaid row Unchanged once its fields have been copied.
                        _table7[i].BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                // Built with no DataSource adjustment or button handling, so a null query result
                // leaves the template rows in place.
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> rep7 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", "MSMALLZZSSBTESTJMSBMXBMSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR, _table7, IsReadOnly);
                dReports.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", rep7);

              
                // The dictionary holds one grid for each of the eight sections, in the order they
                // were added.
                return dReports;
            }
            catch (Exception e)
            {
                // Any failure is passed on to the caller; no partial dictionary is returned.
                throw e;
            }
        }
    }
}
