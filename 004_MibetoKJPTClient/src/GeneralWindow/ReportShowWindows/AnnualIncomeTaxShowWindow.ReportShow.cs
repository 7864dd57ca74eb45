/*
 * Fills the annual income tax report window from data already held in dicReportData. ReportShow
 * first sets a pair of box glyphs for each form code listed in listTBBD. Then, for each form whose
 * property on the SDSNBA_BZ record is non-null, it builds a ReportDataGrid from that form's
 * template and row list, adds it to the caller's reportDictionary, reads it back into the matching
 * field, shows its tab and passes it to SetReportPanel. Templates are loaded once per call for
 * category "AnnualIncomeTax" and looked up by name, so every present form needs a template under
 * its exact key. The basic information form and forms A107041 and A107042 also copy header values
 * into text controls.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using System.Data.SqlClient;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// 年度企业所得税纳税申报表(A类)窗体type="AnnualIncomeTax"
    /// </summary>
    public partial class AnnualIncomeTaxShowWindow : BaseWindow
    {
        #region 视图
        /// <summary>
        /// Grids for the two detail tables of the basic information form. They are read back from
        /// reportDictionary and placed in gM_SB_SDSNBA000000 only when SDSNBA_BZ.A000000 is
        /// non-null; otherwise they keep the value they had before the call.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA000000MX1Entity> mdgM_SB_SDSNBA000000MX1;
        ReportDataGrid<M_SB_SDSNBA000000MX2Entity> mdgM_SB_SDSNBA000000MX2;

        /// <summary>
        /// Grid for main form A100000. ReportShow assigns it after adding it to reportDictionary
        /// under "M_SB_SDSNBA100000", and leaves it unassigned when the form is absent from
        /// SDSNBA_BZ.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA100000Entity> mdgM_SB_SDSNBA100000;

        /// <summary>
        /// Grids for A101010 and A101020. Each is generated under its own SDSNBA_BZ check, so
        /// either one can be shown without the other.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA101010Entity> mdgM_SB_SDSNBA101010;
        ReportDataGrid<M_SB_SDSNBA101020Entity> mdgM_SB_SDSNBA101020;

        /// <summary>
        /// Grids for A102010 and A102020, built the same way as the A101 pair, each with its own
        /// check.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA102010Entity> mdgM_SB_SDSNBA102010;
        ReportDataGrid<M_SB_SDSNBA102020Entity> mdgM_SB_SDSNBA102020;

        /// <summary>
        /// A103000 and A104000 are independent single-grid forms, each at position 1 in its own
        /// panel.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA103000Entity> mdgM_SB_SDSNBA103000;

        ReportDataGrid<M_SB_SDSNBA104000Entity> mdgM_SB_SDSNBA104000;

        /// <summary>
        /// The A105 family. Each field is assigned only when the matching SDSNBA_BZ property is
        /// non-null. Most forms sit at position 1 of their own panel; A105070 and A105091 place
        /// several grids in one panel.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA105000Entity> mdgM_SB_SDSNBA105000;
        ReportDataGrid<M_SB_SDSNBA105010Entity> mdgM_SB_SDSNBA105010;
        ReportDataGrid<M_SB_SDSNBA105020Entity> mdgM_SB_SDSNBA105020;
        ReportDataGrid<M_SB_SDSNBA105030Entity> mdgM_SB_SDSNBA105030;
        ReportDataGrid<M_SB_SDSNBA105040Entity> mdgM_SB_SDSNBA105040;
        ReportDataGrid<M_SB_SDSNBA105050Entity> mdgM_SB_SDSNBA105050;
        ReportDataGrid<M_SB_SDSNBA105060Entity> mdgM_SB_SDSNBA105060;
        ReportDataGrid<M_SB_SDSNBA105070Entity> mdgM_SB_SDSNBA105070;
        /// <summary>
        /// Second grid of form A105070, generated from its own template and row list. It goes to
        /// position 2 of gM_SB_SDSNBA105070, next to the main A105070 grid.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA105070MXEntity> mdgM_SB_SDSNBA105070MX;
        ReportDataGrid<M_SB_SDSNBA105080Entity> mdgM_SB_SDSNBA105080;
        /// <summary>
        /// Two versions of the A105081 grid. ReportShow assigns at most one of them per call,
        /// depending on whether _SSJSRQ is later than dt_2014_SSSQZ, and both versions use the same
        /// tab and panel.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA105081Entity> mdgM_SB_SDSNBA105081;
        ReportDataGrid<M_SB_2016SDSNBA105081Entity> mdgM_SB_2016SDSNBA105081;
        ReportDataGrid<M_SB_SDSNBA105090Entity> mdgM_SB_SDSNBA105090;
        /// <summary>
        /// Five grids for A105091. All are placed in panel gM_SB_SDSNBA105091MX1 at positions 1 to
        /// 5, under the single tab tiM_SB_SDSNBA105091MX1.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA105091MX1Entity> mdgM_SB_SDSNBA105091MX1;
        ReportDataGrid<M_SB_SDSNBA105091MX2Entity> mdgM_SB_SDSNBA105091MX2;
        ReportDataGrid<M_SB_SDSNBA105091MX3Entity> mdgM_SB_SDSNBA105091MX3;
        ReportDataGrid<M_SB_SDSNBA105091MX4Entity> mdgM_SB_SDSNBA105091MX4;
        ReportDataGrid<M_SB_SDSNBA105091MX5Entity> mdgM_SB_SDSNBA105091MX5;
        ReportDataGrid<M_SB_SDSNBA105100Entity> mdgM_SB_SDSNBA105100;
        ReportDataGrid<M_SB_SDSNBA105110Entity> mdgM_SB_SDSNBA105110;
        ReportDataGrid<M_SB_SDSNBA105120Entity> mdgM_SB_SDSNBA105120;

        /// <summary>
        /// Grid for A106000, built with the standard single-grid steps.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA106000Entity> mdgM_SB_SDSNBA106000;

        /// <summary>
        /// A107010 and its sub-forms A107011 to A107014 and A107020. A107011, A107012 and A107014
        /// have their add and delete buttons turned off and are rebound; A107013 and A107020 are
        /// used as GenerateForm returned them.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA107010Entity> mdgM_SB_SDSNBA107010;
        ReportDataGrid<M_SB_SDSNBA107011Entity> mdgM_SB_SDSNBA107011;
        ReportDataGrid<M_SB_SDSNBA107012Entity> mdgM_SB_SDSNBA107012;
        ReportDataGrid<M_SB_SDSNBA107013Entity> mdgM_SB_SDSNBA107013;
        ReportDataGrid<M_SB_SDSNBA107014Entity> mdgM_SB_SDSNBA107014;
        ReportDataGrid<M_SB_SDSNBA107020Entity> mdgM_SB_SDSNBA107020;
        /// <summary>
        /// A107030 and A107040 use the 2016 entity types. Their reportDictionary and template keys
        /// carry the 2016 prefix, while their tabs and panels use the names without it.
        /// </summary>
        ReportDataGrid<M_SB_2016SDSNBA107030Entity> mdgM_SB_2016SDSNBA107030;
        ReportDataGrid<M_SB_2016SDSNBA107040Entity> mdgM_SB_2016SDSNBA107040;
        /// <summary>
        /// A107041 and A107042 grids. These forms also fill header text controls from
        /// SDSNBA107041BT and SDSNBA107042BT entries before the grid is placed.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA107041Entity> mdgM_SB_SDSNBA107041;
        ReportDataGrid<M_SB_SDSNBA107042Entity> mdgM_SB_SDSNBA107042;
        /// <summary>
        /// Grid for A107050. Its header cell, alignment and backgrounds are adjusted on the local
        /// grid before it is added to reportDictionary.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA107050Entity> mdgM_SB_SDSNBA107050;

        /// <summary>
        /// A108000 and its sub-forms. All four have add and delete buttons turned off and are
        /// rebound; only A108000 also gets the header cell text.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA108000Entity> mdgM_SB_SDSNBA108000;
        ReportDataGrid<M_SB_SDSNBA108010Entity> mdgM_SB_SDSNBA108010;
        ReportDataGrid<M_SB_SDSNBA108020Entity> mdgM_SB_SDSNBA108020;
        ReportDataGrid<M_SB_SDSNBA108030Entity> mdgM_SB_SDSNBA108030;

        /// <summary>
        /// Grid for A109000, built with the standard single-grid steps.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA109000Entity> mdgM_SB_SDSNBA109000;
        /// <summary>
        /// Two detail grids for A109010. They sit in gM_SB_SDSNBA109010MX1 at positions 1 and 2,
        /// shown together with the tax period label.
        /// </summary>
        ReportDataGrid<M_SB_SDSNBA109010MX1Entity> mdgM_SB_SDSNBA109010MX1;
        ReportDataGrid<M_SB_SDSNBA109010MX2Entity> mdgM_SB_SDSNBA109010MX2;


        #endregion
        /// <summary>
        /// Builds every report grid for the forms in this filing and wires each one into the
        /// window. reportDictionary works as an output: each grid is added under its entity or
        /// template name and can be looked up by that key afterwards. All inputs are read from
        /// dicReportData: SDSNBA_BZ, listTBBD and, for each present form, its row list and header
        /// objects. A missing key throws KeyNotFoundException. A value of the wrong type becomes
        /// null through the as casts and is passed on as null.
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            try
            {
                // Empties ReportHelper.dLoadingReports at the start of each call, before any grid
                // of this call is generated.
                ReportHelper.dLoadingReports.Clear();

                #region 报表模板

                // Templates keyed by template name (MBNR is read from each). Later lookups use
                // each form's exact entity name, such as "M_SB_SDSNBA100000", and read the MBNR
                // content.
                Dictionary<string, UC_SB_BBMBEntity> dicCommon = new Dictionary<string, UC_SB_BBMBEntity>();
                // A single query to the template business layer, filtered by category
                // "AnnualIncomeTax", serves every form built below.
                List<UC_SB_BBMBEntity> listCommon = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "AnnualIncomeTax" });
                // A null result leaves dicCommon empty. The first present form's dicCommon lookup
                // then throws KeyNotFoundException, which reaches the catch block.
                if (listCommon != null)
                {
                    foreach (UC_SB_BBMBEntity entity in listCommon)
                    {
                        // Add throws ArgumentException when two templates share an MBMC. That ends
                        // the whole display before any form is built.
                        dicCommon.Add(entity.MBMC, entity);
                    }
                }

                #endregion
                //申报主表
                var SDSNBA_BZ = (dicReportData["SDSNBA_BZ"] as SDSNBA_BZ);
                //申报表表单
                List<SDSNBASBTBBD> lsTBBD = dicReportData["listTBBD"] as List<SDSNBASBTBBD>;
                // lsTBBD must not be null, since Count is read directly. Each entry gives a form
                // code in BDBH and a choice in SFXZ. An entry whose code matches none of the
                // blocks below is ignored, and if a code appears twice the later entry wins. This
                // loop does not look at SDSNBA_BZ, so a form's glyph pair can be marked even when
                // its grid is never built.
                for (int i = 0; i < lsTBBD.Count; i++)
                {
                    // Each block sets a pair of glyph boxes. The TB control shows ☑ when SFXZ is
                    // "Y"; otherwise the BTB control shows ☑, including when SFXZ is null or any
                    // other text. The ☑ glyph gets font size 18. The □ glyph gets size 24 and a
                    // top margin of -6, which moves it up 6 units.
                    if (lsTBBD[i].BDBH == "A000000")
                    {
                        // Example: an entry with BDBH "A000000" and SFXZ "Y" gives txtA000000TB ☑
                        // at size 18 and txtA000000BTB □ at size 24. With SFXZ "N" the two
                        // controls are swapped.
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA000000TB.Text = "☑";
                            txtA000000TB.FontSize = 18;
                            txtA000000BTB.Text = "□";
                            txtA000000BTB.FontSize = 24;
                            txtA000000BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA000000TB.Text = "□";
                            txtA000000TB.FontSize = 24;
                            txtA000000TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA000000BTB.Text = "☑";
                            txtA000000BTB.FontSize = 18;
                        }
                    }
                    // Same toggle for A100000. Every later block repeats it with its own code and
                    // its own pair of controls.
                    if (lsTBBD[i].BDBH == "A100000")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA100000TB.Text = "☑";
                            txtA100000TB.FontSize = 18;
                            txtA100000BTB.Text = "□";
                            txtA100000BTB.FontSize = 24;
                            txtA100000BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA100000TB.Text = "□";
                            txtA100000TB.FontSize = 24;
                            txtA100000TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA100000BTB.Text = "☑";
                            txtA100000BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A101010")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA101010TB.Text = "☑";
                            txtA101010TB.FontSize = 18;
                            txtA101010BTB.Text = "□";
                            txtA101010BTB.FontSize = 24;
                            txtA101010BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA101010TB.Text = "□";
                            txtA101010TB.FontSize = 24;
                            txtA101010TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA101010BTB.Text = "☑";
                            txtA101010BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A101020")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA101020TB.Text = "☑";
                            txtA101020TB.FontSize = 18;
                            txtA101020BTB.Text = "□";
                            txtA101020BTB.FontSize = 24;
                            txtA101020BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA101020TB.Text = "□";
                            txtA101020TB.FontSize = 24;
                            txtA101020TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA101020BTB.Text = "☑";
                            txtA101020BTB.FontSize = 18;
                        }
                    }

                    // The A102 codes begin here, and the pattern is unchanged.
                    if (lsTBBD[i].BDBH == "A102010")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA102010TB.Text = "☑";
                            txtA102010TB.FontSize = 18;
                            txtA102010BTB.Text = "□";
                            txtA102010BTB.FontSize = 24;
                            txtA102010BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA102010TB.Text = "□";
                            txtA102010TB.FontSize = 24;
                            txtA102010TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA102010BTB.Text = "☑";
                            txtA102010BTB.FontSize = 18;
                        }
                    }
                    // This block sets FontSize before Text, unlike the others. Both are plain
                    // property assignments, so the result is the same.
                    if (lsTBBD[i].BDBH == "A102020")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA102020TB.FontSize = 18;
                            txtA102020TB.Text = "☑";
                            txtA102020BTB.Text = "□";
                            txtA102020BTB.FontSize = 24;
                            txtA102020BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA102020TB.Text = "□";
                            txtA102020TB.FontSize = 24;
                            txtA102020TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA102020BTB.Text = "☑";
                            txtA102020BTB.FontSize = 18;
                        }
                    }

                    if (lsTBBD[i].BDBH == "A103000")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA103000TB.Text = "☑";
                            txtA103000TB.FontSize = 18;
                            txtA103000BTB.Text = "□";
                            txtA103000BTB.FontSize = 24;
                            txtA103000BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA103000TB.Text = "□";
                            txtA103000TB.FontSize = 24;
                            txtA103000TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA103000BTB.Text = "☑";
                            txtA103000BTB.FontSize = 18;
                        }
                    }

                    if (lsTBBD[i].BDBH == "A104000")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA104000TB.Text = "☑";
                            txtA104000TB.FontSize = 18;
                            txtA104000BTB.Text = "□";
                            txtA104000BTB.FontSize = 24;
                            txtA104000BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA104000TB.Text = "□";
                            txtA104000TB.FontSize = 24;
                            txtA104000TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA104000BTB.Text = "☑";
                            txtA104000BTB.FontSize = 18;
                        }
                    }
                    // A105000 and each of its sub-forms A105010 to A105120 have their own pair of
                    // glyphs.
                    if (lsTBBD[i].BDBH == "A105000")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA105000TB.Text = "☑";
                            txtA105000TB.FontSize = 18;
                            txtA105000BTB.Text = "□";
                            txtA105000BTB.FontSize = 24;
                            txtA105000BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA105000TB.Text = "□";
                            txtA105000TB.FontSize = 24;
                            txtA105000TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA105000BTB.Text = "☑";
                            txtA105000BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A105010")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA105010TB.Text = "☑";
                            txtA105010TB.FontSize = 18;
                            txtA105010BTB.Text = "□";
                            txtA105010BTB.FontSize = 24;
                            txtA105010BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA105010TB.Text = "□";
                            txtA105010TB.FontSize = 24;
                            txtA105010TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA105010BTB.Text = "☑";
                            txtA105010BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A105020")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA105020TB.Text = "☑";
                            txtA105020TB.FontSize = 18;
                            txtA105020BTB.Text = "□";
                            txtA105020BTB.FontSize = 24;
                            txtA105020BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA105020TB.Text = "□";
                            txtA105020TB.FontSize = 24;
                            txtA105020TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA105020BTB.Text = "☑";
                            txtA105020BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A105030")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA105030TB.Text = "☑";
                            txtA105030TB.FontSize = 18;
                            txtA105030BTB.Text = "□";
                            txtA105030BTB.FontSize = 24;
                            txtA105030BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA105030TB.Text = "□";
                            txtA105030TB.FontSize = 24;
                            txtA105030TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA105030BTB.Text = "☑";
                            txtA105030BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A105040")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA105040TB.Text = "☑";
                            txtA105040TB.FontSize = 18;
                            txtA105040BTB.Text = "□";
                            txtA105040BTB.FontSize = 24;
                            txtA105040BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA105040TB.Text = "□";
                            txtA105040TB.FontSize = 24;
                            txtA105040TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA105040BTB.Text = "☑";
                            txtA105040BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A105050")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA105050TB.Text = "☑";
                            txtA105050TB.FontSize = 18;
                            txtA105050BTB.Text = "□";
                            txtA105050BTB.FontSize = 24;
                            txtA105050BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA105050TB.Text = "□";
                            txtA105050TB.FontSize = 24;
                            txtA105050TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA105050BTB.Text = "☑";
                            txtA105050BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A105060")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA105060TB.Text = "☑";
                            txtA105060TB.FontSize = 18;
                            txtA105060BTB.Text = "□";
                            txtA105060BTB.FontSize = 24;
                            txtA105060BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA105060TB.Text = "□";
                            txtA105060TB.FontSize = 24;
                            txtA105060TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA105060BTB.Text = "☑";
                            txtA105060BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A105070")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA105070TB.Text = "☑";
                            txtA105070TB.FontSize = 18;
                            txtA105070BTB.Text = "□";
                            txtA105070BTB.FontSize = 24;
                            txtA105070BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA105070TB.Text = "□";
                            txtA105070TB.FontSize = 24;
                            txtA105070TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA105070BTB.Text = "☑";
                            txtA105070BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A105080")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA105080TB.Text = "☑";
                            txtA105080TB.FontSize = 18;
                            txtA105080BTB.Text = "□";
                            txtA105080BTB.FontSize = 24;
                            txtA105080BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA105080TB.Text = "□";
                            txtA105080TB.FontSize = 24;
                            txtA105080TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA105080BTB.Text = "☑";
                            txtA105080BTB.FontSize = 18;
                        }
                    }
                    // The single code "A105081" drives this pair, whichever of the two A105081
                    // grid versions is built later.
                    if (lsTBBD[i].BDBH == "A105081")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA105081TB.Text = "☑";
                            txtA105081TB.FontSize = 18;
                            txtA105081BTB.Text = "□";
                            txtA105081BTB.FontSize = 24;
                            txtA105081BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA105081TB.Text = "□";
                            txtA105081TB.FontSize = 24;
                            txtA105081TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA105081BTB.Text = "☑";
                            txtA105081BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A105090")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA105090TB.Text = "☑";
                            txtA105090TB.FontSize = 18;
                            txtA105090BTB.Text = "□";
                            txtA105090BTB.FontSize = 24;
                            txtA105090BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA105090TB.Text = "□";
                            txtA105090TB.FontSize = 24;
                            txtA105090TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA105090BTB.Text = "☑";
                            txtA105090BTB.FontSize = 18;
                        }
                    }
                    // A105091 has one glyph pair, although five grids are built for it further
                    // down.
                    if (lsTBBD[i].BDBH == "A105091")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA105091TB.Text = "☑";
                            txtA105091TB.FontSize = 18;
                            txtA105091BTB.Text = "□";
                            txtA105091BTB.FontSize = 24;
                            txtA105091BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA105091TB.Text = "□";
                            txtA105091TB.FontSize = 24;
                            txtA105091TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA105091BTB.Text = "☑";
                            txtA105091BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A105100")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA105100TB.Text = "☑";
                            txtA105100TB.FontSize = 18;
                            txtA105100BTB.Text = "□";
                            txtA105100BTB.FontSize = 24;
                            txtA105100BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA105100TB.Text = "□";
                            txtA105100TB.FontSize = 24;
                            txtA105100TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA105100BTB.Text = "☑";
                            txtA105100BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A105110")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA105110TB.Text = "☑";
                            txtA105110TB.FontSize = 18;
                            txtA105110BTB.Text = "□";
                            txtA105110BTB.FontSize = 24;
                            txtA105110BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA105110TB.Text = "□";
                            txtA105110TB.FontSize = 24;
                            txtA105110TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA105110BTB.Text = "☑";
                            txtA105110BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A105120")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA105120TB.Text = "☑";
                            txtA105120TB.FontSize = 18;
                            txtA105120BTB.Text = "□";
                            txtA105120BTB.FontSize = 24;
                            txtA105120BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA105120TB.Text = "□";
                            txtA105120TB.FontSize = 24;
                            txtA105120TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA105120BTB.Text = "☑";
                            txtA105120BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A106000")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA106000TB.Text = "☑";
                            txtA106000TB.FontSize = 18;
                            txtA106000BTB.Text = "□";
                            txtA106000BTB.FontSize = 24;
                            txtA106000BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA106000TB.Text = "□";
                            txtA106000TB.FontSize = 24;
                            txtA106000TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA106000BTB.Text = "☑";
                            txtA106000BTB.FontSize = 18;
                        }
                    }

                    // Pairs for the A107 codes.
                    if (lsTBBD[i].BDBH == "A107010")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA107010TB.Text = "☑";
                            txtA107010TB.FontSize = 18;
                            txtA107010BTB.Text = "□";
                            txtA107010BTB.FontSize = 24;
                            txtA107010BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA107010TB.Text = "□";
                            txtA107010TB.FontSize = 24;
                            txtA107010TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA107010BTB.Text = "☑";
                            txtA107010BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A107011")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA107011TB.Text = "☑";
                            txtA107011TB.FontSize = 18;
                            txtA107011BTB.Text = "□";
                            txtA107011BTB.FontSize = 24;
                            txtA107011BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA107011TB.Text = "□";
                            txtA107011TB.FontSize = 24;
                            txtA107011TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA107011BTB.Text = "☑";
                            txtA107011BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A107012")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA107012TB.Text = "☑";
                            txtA107012TB.FontSize = 18;
                            txtA107012BTB.Text = "□";
                            txtA107012BTB.FontSize = 24;
                            txtA107012BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA107012TB.Text = "□";
                            txtA107012TB.FontSize = 24;
                            txtA107012TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA107012BTB.Text = "☑";
                            txtA107012BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A107013")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA107013TB.Text = "☑";
                            txtA107013TB.FontSize = 18;
                            txtA107013BTB.Text = "□";
                            txtA107013BTB.FontSize = 24;
                            txtA107013BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA107013TB.Text = "□";
                            txtA107013TB.FontSize = 24;
                            txtA107013TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA107013BTB.Text = "☑";
                            txtA107013BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A107014")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA107014TB.Text = "☑";
                            txtA107014TB.FontSize = 18;
                            txtA107014BTB.Text = "□";
                            txtA107014BTB.FontSize = 24;
                            txtA107014BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA107014TB.Text = "□";
                            txtA107014TB.FontSize = 24;
                            txtA107014TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA107014BTB.Text = "☑";
                            txtA107014BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A107020")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA107020TB.Text = "☑";
                            txtA107020TB.FontSize = 18;
                            txtA107020BTB.Text = "□";
                            txtA107020BTB.FontSize = 24;
                            txtA107020BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA107020TB.Text = "□";
                            txtA107020TB.FontSize = 24;
                            txtA107020TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA107020BTB.Text = "☑";
                            txtA107020BTB.FontSize = 18;
                        }
                    }
                    // The codes "A107030" and "A107040" use the plain names here, while their
                    // grids below use the 2016 entity types.
                    if (lsTBBD[i].BDBH == "A107030")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA107030TB.Text = "☑";
                            txtA107030TB.FontSize = 18;
                            txtA107030BTB.Text = "□";
                            txtA107030BTB.FontSize = 24;
                            txtA107030BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA107030TB.Text = "□";
                            txtA107030TB.FontSize = 24;
                            txtA107030TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA107030BTB.Text = "☑";
                            txtA107030BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A107040")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA107040TB.Text = "☑";
                            txtA107040TB.FontSize = 18;
                            txtA107040BTB.Text = "□";
                            txtA107040BTB.FontSize = 24;
                            txtA107040BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA107040TB.Text = "□";
                            txtA107040TB.FontSize = 24;
                            txtA107040TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA107040BTB.Text = "☑";
                            txtA107040BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A107041")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA107041TB.Text = "☑";
                            txtA107041TB.FontSize = 18;
                            txtA107041BTB.Text = "□";
                            txtA107041BTB.FontSize = 24;
                            txtA107041BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA107041TB.Text = "□";
                            txtA107041TB.FontSize = 24;
                            txtA107041TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA107041BTB.Text = "☑";
                            txtA107041BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A107042")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA107042TB.Text = "☑";
                            txtA107042TB.FontSize = 18;
                            txtA107042BTB.Text = "□";
                            txtA107042BTB.FontSize = 24;
                            txtA107042BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA107042TB.Text = "□";
                            txtA107042TB.FontSize = 24;
                            txtA107042TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA107042BTB.Text = "☑";
                            txtA107042BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A107050")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA107050TB.Text = "☑";
                            txtA107050TB.FontSize = 18;
                            txtA107050BTB.Text = "□";
                            txtA107050BTB.FontSize = 24;
                            txtA107050BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA107050TB.Text = "□";
                            txtA107050TB.FontSize = 24;
                            txtA107050TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA107050BTB.Text = "☑";
                            txtA107050BTB.FontSize = 18;
                        }
                    }
                    // Pairs for the A108 codes.
                    if (lsTBBD[i].BDBH == "A108000")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA108000TB.Text = "☑";
                            txtA108000TB.FontSize = 18;
                            txtA108000BTB.Text = "□";
                            txtA108000BTB.FontSize = 24;
                            txtA108000BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA108000TB.Text = "□";
                            txtA108000TB.FontSize = 24;
                            txtA108000TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA108000BTB.Text = "☑";
                            txtA108000BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A108010")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA108010TB.Text = "☑";
                            txtA108010TB.FontSize = 18;
                            txtA108010BTB.Text = "□";
                            txtA108010BTB.FontSize = 24;
                            txtA108010BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA108010TB.Text = "□";
                            txtA108010TB.FontSize = 24;
                            txtA108010TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA108010BTB.Text = "☑";
                            txtA108010BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A108020")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA108020TB.Text = "☑";
                            txtA108020TB.FontSize = 18;
                            txtA108020BTB.Text = "□";
                            txtA108020BTB.FontSize = 24;
                            txtA108020BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA108020TB.Text = "□";
                            txtA108020TB.FontSize = 24;
                            txtA108020TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA108020BTB.Text = "☑";
                            txtA108020BTB.FontSize = 18;
                        }
                    }
                    if (lsTBBD[i].BDBH == "A108030")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA108030TB.Text = "☑";
                            txtA108030TB.FontSize = 18;
                            txtA108030BTB.Text = "□";
                            txtA108030BTB.FontSize = 24;
                            txtA108030BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA108030TB.Text = "□";
                            txtA108030TB.FontSize = 24;
                            txtA108030TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA108030BTB.Text = "☑";
                            txtA108030BTB.FontSize = 18;
                        }
                    }

                    // Pairs for the A109 codes. A code missing from lsTBBD leaves its two controls
                    // unchanged.
                    if (lsTBBD[i].BDBH == "A109000")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA109000TB.Text = "☑";
                            txtA109000TB.FontSize = 18;
                            txtA109000BTB.Text = "□";
                            txtA109000BTB.FontSize = 24;
                            txtA109000BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA109000TB.Text = "□";
                            txtA109000TB.FontSize = 24;
                            txtA109000TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA109000BTB.Text = "☑";
                            txtA109000BTB.FontSize = 18;
                        }
                    }
                    // A109010 is the last code checked. There is no default branch, so BDBH values
                    // not listed here have no effect.
                    if (lsTBBD[i].BDBH == "A109010")
                    {
                        if (lsTBBD[i].SFXZ == "Y")
                        {
                            txtA109010TB.Text = "☑";
                            txtA109010TB.FontSize = 18;
                            txtA109010BTB.Text = "□";
                            txtA109010BTB.FontSize = 24;
                            txtA109010BTB.Margin = new Thickness(0, -6, 0, 0);
                        }
                        else
                        {
                            txtA109010TB.Text = "□";
                            txtA109010TB.FontSize = 24;
                            txtA109010TB.Margin = new Thickness(0, -6, 0, 0);
                            txtA109010BTB.Text = "☑";
                            txtA109010BTB.FontSize = 18;
                        }
                    }
                }
                /*企业所得税年度纳税申报基础信息表*/


                if (SDSNBA_BZ.A000000 != null)
                {
                    // The basic information form is built only when SDSNBA_BZ.A000000 is non-null,
                    // and SDSNBA_BZ itself must be non-null for that check. Each of its two detail
                    // lists is generated from its own template. Every GenerateForm call in this
                    // method passes true as the last argument.
                    var lsM_SB_SDSNBA000000MX1 = dicReportData["M_SB_SDSNBA000000MX1"] as List<M_SB_SDSNBA000000MX1Entity>;
                    // GenerateForm receives the grid name, a second name, the template content
                    // from dicCommon and the row list. A missing template key throws before
                    // anything is added for this form.
                    var gridM_SB_SDSNBA000000MX1 = ReportHelper.GenerateForm<M_SB_SDSNBA000000MX1Entity>("M_SB_SDSNBA000000MX1", "M_SB_SDSNBA000000MX1", dicCommon["M_SB_SDSNBA000000MX1"].MBNR, lsM_SB_SDSNBA000000MX1, true);
                    // Add throws ArgumentException if the dictionary already holds this key, for
                    // example when the same dictionary is passed to a second call. This applies to
                    // every key added in this method.
                    reportDictionary.Add("M_SB_SDSNBA000000MX1", gridM_SB_SDSNBA000000MX1);

                    var lstM_SB_SDSNBA000000MX2 = dicReportData["M_SB_SDSNBA000000MX2"] as List<M_SB_SDSNBA000000MX2Entity>;
                    var gridM_SB_SDSNBA000000MX2 = ReportHelper.GenerateForm<M_SB_SDSNBA000000MX2Entity>("M_SB_SDSNBA000000MX2", "M_SB_SDSNBA000000MX2", dicCommon["M_SB_SDSNBA000000MX2"].MBNR, lstM_SB_SDSNBA000000MX2, true);
                    reportDictionary.Add("M_SB_SDSNBA000000MX2", gridM_SB_SDSNBA000000MX2);

                    // The tab becomes visible as soon as both grids exist. If a later step throws,
                    // it stays visible without its panels set.
                    tiM_SB_SDSNBA000000.Visibility = Visibility.Visible;
                    // JCXXBBT holds the header values of the basic information form. Its members
                    // are read directly, so it must be present and non-null.
                    SDSNBAQYJCXXBBT sDSNBAQYJCXXBBT = dicReportData["JCXXBBT"] as SDSNBAQYJCXXBBT;
                    #region 基础信息表

                    // Declaration type codes "11", "2" and "3" each mark one box, and any other
                    // code marks none. Here only the chosen box is changed, to ☑ at size 18;
                    // unlike the TB/BTB pairs above, no box is set to □.
                    if (sDSNBAQYJCXXBBT.sblxDm == "11")
                    {
                        A000000ZCSB.Text = "☑";
                        A000000ZCSB.FontSize = 18;
                        A000000ZCSB.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.sblxDm == "2")
                    {
                        A000000GZSB.Text = "☑";
                        A000000GZSB.FontSize = 18;
                    }
                    else if (sDSNBAQYJCXXBBT.sblxDm == "3")
                    {
                        A000000BCSB.Text = "☑";
                        A000000BCSB.FontSize = 18;
                    }
                    // kjzgmc is copied as it is, even when null. The fields below are guarded
                    // instead.
                    tbkjzgmc.Text = sDSNBAQYJCXXBBT.kjzgmc;
                    // hzNsqylxDm uses the codes "1", "2" and "0". These are separate ifs rather
                    // than an else chain, but one string can equal only one code, so at most one
                    // box is marked.
                    if (sDSNBAQYJCXXBBT.hzNsqylxDm == "1")
                    {
                        A000000_101_ISZJG.Text = "☑";
                        A000000_101_ISZJG.FontSize = 18;
                        A000000_101_ISZJG.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.hzNsqylxDm == "2")
                    {
                        A000000_101_ISABLJNZJG.Text = "☑";
                        A000000_101_ISABLJNZJG.FontSize = 18;
                        A000000_101_ISABLJNZJG.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.hzNsqylxDm == "0")
                    {
                        A000000_101_NOT.Text = "☑";
                        A000000_101_NOT.FontSize = 18;
                        A000000_101_NOT.Margin = new Thickness(2, 0, 0, 2);
                    }
                    // Values such as zczb are copied as text without parsing. A null leaves the
                    // box's existing text, while an empty string still overwrites it.
                    if (sDSNBAQYJCXXBBT.zczb != null)
                    {
                        txtA000000_102_ZCZB.Text = sDSNBAQYJCXXBBT.zczb;
                    }
                    if (sDSNBAQYJCXXBBT.hymxDm != null)
                    {
                        txtA000000_103_SSHYMXDM.Text = sDSNBAQYJCXXBBT.hymxDm;
                    }
                    if (sDSNBAQYJCXXBBT.cyrs != null)
                    {
                        txtA000000_104_CYRS.Text = sDSNBAQYJCXXBBT.cyrs;
                    }
                    if (sDSNBAQYJCXXBBT.zcze != null)
                    {
                        txtA000000_105_ZCZE.Text = sDSNBAQYJCXXBBT.zcze;
                    }
                    // For the Y/N flags, "Y" marks the first box of the pair and "N" the second.
                    // Null or any other value marks neither.
                    if (sDSNBAQYJCXXBBT.jwzzkgJmqyBz == "Y")
                    {
                        A000000_106_ISJWZZKGJMQY.Text = "☑";
                        A000000_106_ISJWZZKGJMQY.FontSize = 18;
                        A000000_106_ISJWZZKGJMQY.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.jwzzkgJmqyBz == "N")
                    {
                        A000000_106_NOTJWZZKGJMQY.Text = "☑";
                        A000000_106_NOTJWZZKGJMQY.FontSize = 18;
                        A000000_106_NOTJWZZKGJMQY.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.csgjfxzJzhyBz == "Y")
                    {
                        A000000_107_ISCSGJFXZHJZHY.Text = "☑";
                        A000000_107_ISCSGJFXZHJZHY.FontSize = 18;
                        A000000_107_ISCSGJFXZHJZHY.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.csgjfxzJzhyBz == "N")
                    {
                        A000000_107_NOCSGJFXZHJZHY.Text = "☑";
                        A000000_107_NOCSGJFXZHJZHY.FontSize = 18;
                        A000000_107_NOCSGJFXZHJZHY.Margin = new Thickness(2, 0, 0, 2);
                    }
                    // zcjwgljyBz maps "0" to the ISCZJWGLJY box and "1" to the NOTCZJWGLJY box.
                    // Keep this mapping when editing, because it differs from the Y/N flags above.
                    if (sDSNBAQYJCXXBBT.zcjwgljyBz == "0")
                    {
                        A000000_108_ISCZJWGLJY.Text = "☑";
                        A000000_108_ISCZJWGLJY.FontSize = 18;
                        A000000_108_ISCZJWGLJY.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.zcjwgljyBz == "1")
                    {
                        A000000_108_NOTCZJWGLJY.Text = "☑";
                        A000000_108_NOTCZJWGLJY.FontSize = 18;
                        A000000_108_NOTCZJWGLJY.Margin = new Thickness(2, 0, 0, 2);
                    }
                    // ssgslx selects one of three boxes with "0", "1" or "2". Other values mark
                    // none.
                    if (sDSNBAQYJCXXBBT.ssgslx == "0")
                    {
                        A000000_109_ISSSGSJN.Text = "☑";
                        A000000_109_ISSSGSJN.FontSize = 18;
                        A000000_109_ISSSGSJN.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.ssgslx == "1")
                    {
                        A000000_109_ISSSGSJW.Text = "☑";
                        A000000_109_ISSSGSJW.FontSize = 18;
                        A000000_109_ISSSGSJW.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.ssgslx == "2")
                    {
                        A000000_109_NOTSSGS.Text = "☑";
                        A000000_109_NOTSSGS.FontSize = 18;
                        A000000_109_NOTSSGS.Margin = new Thickness(2, 0, 0, 2);
                    }
                    // For the accounting standard code sykjzdzeDm, the checks for "51" to "55" and
                    // "20" are separate ifs, and the checks from "10" to "99" form one else-if
                    // chain. All codes differ, so one value marks at most one box. For example,
                    // "51" marks only A000000_201_ISYBQY, and an unlisted code marks nothing.
                    if (sDSNBAQYJCXXBBT.sykjzdzeDm == "51")
                    {
                        A000000_201_ISYBQY.Text = "☑";
                        A000000_201_ISYBQY.FontSize = 18;
                        A000000_201_ISYBQY.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.sykjzdzeDm == "52")
                    {
                        A000000_201_ISYH.Text = "☑";
                        A000000_201_ISYH.FontSize = 18;
                        A000000_201_ISYH.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.sykjzdzeDm == "53")
                    {
                        A000000_201_ISZJ.Text = "☑";
                        A000000_201_ISZJ.FontSize = 18;
                        A000000_201_ISZJ.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.sykjzdzeDm == "54")
                    {
                        A000000_201_ISBX.Text = "☑";
                        A000000_201_ISBX.FontSize = 18;
                        A000000_201_ISBX.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.sykjzdzeDm == "55")
                    {
                        A000000_201_ISDB.Text = "☑";
                        A000000_201_ISDB.FontSize = 18;
                        A000000_201_ISDB.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.sykjzdzeDm == "20")
                    {
                        A000000_201_ISXQYKJZZ.Text = "☑";
                        A000000_201_ISXQYKJZZ.FontSize = 18;
                        A000000_201_ISXQYKJZZ.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.sykjzdzeDm == "10")
                    {
                        A000000_201_ISQYKJZD.Text = "☑";
                        A000000_201_ISQYKJZD.FontSize = 18;
                        A000000_201_ISQYKJZD.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.sykjzdzeDm == "41")
                    {
                        A000000_201_ISSYDWKJZD.Text = "☑";
                        A000000_201_ISSYDWKJZD.FontSize = 18;
                        A000000_201_ISSYDWKJZD.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.sykjzdzeDm == "42")
                    {
                        A000000_201_ISKXSYDWKJZD.Text = "☑";
                        A000000_201_ISKXSYDWKJZD.FontSize = 18;
                        A000000_201_ISKXSYDWKJZD.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.sykjzdzeDm == "43")
                    {
                        A000000_201_ISYYKJZD.Text = "☑";
                        A000000_201_ISYYKJZD.FontSize = 18;
                        A000000_201_ISYYKJZD.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.sykjzdzeDm == "44")
                    {
                        A000000_201_ISGDXXKJZD.Text = "☑";
                        A000000_201_ISGDXXKJZD.FontSize = 18;
                        A000000_201_ISGDXXKJZD.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.sykjzdzeDm == "45")
                    {
                        A000000_201_ISZXXKJZD.Text = "☑";
                        A000000_201_ISZXXKJZD.FontSize = 18;
                        A000000_201_ISZXXKJZD.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.sykjzdzeDm == "46")
                    {
                        A000000_201_ISCPJGKJZD.Text = "☑";
                        A000000_201_ISCPJGKJZD.FontSize = 18;
                        A000000_201_ISCPJGKJZD.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.sykjzdzeDm == "60")
                    {
                        A000000_201_ISMJFYLZZKJZD.Text = "☑";
                        A000000_201_ISMJFYLZZKJZD.FontSize = 18;
                        A000000_201_ISMJFYLZZKJZD.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.sykjzdzeDm == "70")
                    {
                        A000000_201_ISCJTJJZZKJZD.Text = "☑";
                        A000000_201_ISCJTJJZZKJZD.FontSize = 18;
                        A000000_201_ISCJTJJZZKJZD.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.sykjzdzeDm == "80")
                    {
                        A000000_201_ISLCZYHZSCWKJZD.Text = "☑";
                        A000000_201_ISLCZYHZSCWKJZD.FontSize = 18;
                        A000000_201_ISLCZYHZSCWKJZD.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.sykjzdzeDm == "99")
                    {
                        A000000_201_ISQT.Text = "☑";
                        A000000_201_ISQT.FontSize = 18;
                        A000000_201_ISQT.Margin = new Thickness(2, 0, 0, 2);
                    }
                    // kjdacfd and kjhsrjMc use IsNullOrEmpty, so an empty string also leaves the
                    // text box unchanged. The zczb group above checks only for null.
                    if (!string.IsNullOrEmpty(sDSNBAQYJCXXBBT.kjdacfd))
                    {
                        txtA000000_202_KJDACFD.Text = sDSNBAQYJCXXBBT.kjdacfd;
                    }
                    if (!string.IsNullOrEmpty(sDSNBAQYJCXXBBT.kjhsrjMc))
                    {
                        txtA000000_203_KJHSRJ.Text = sDSNBAQYJCXXBBT.kjhsrjMc;
                    }
                    // jzbwblx marks the ISRMB box for "1" and the NORMB box for "0". Other values
                    // mark neither.
                    if (sDSNBAQYJCXXBBT.jzbwblx == "1")
                    {
                        A000000_204_ISRMB.Text = "☑";
                        A000000_204_ISRMB.FontSize = 18;
                        A000000_204_ISRMB.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.jzbwblx == "0")
                    {
                        A000000_204_NORMB.Text = "☑";
                        A000000_204_NORMB.FontSize = 18;
                        A000000_204_NORMB.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.kjzcgjbhBz == "Y")
                    {
                        A000000_205_ISKJZCHGJFSBF.Text = "☑";
                        A000000_205_ISKJZCHGJFSBF.FontSize = 18;
                        A000000_205_ISKJZCHGJFSBF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.kjzcgjbhBz == "N")
                    {
                        A000000_205_NOTKJZCHGJFSBF.Text = "☑";
                        A000000_205_NOTKJZCHGJFSBF.FontSize = 18;
                        A000000_205_NOTKJZCHGJFSBF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    // Each depreciation method has its own field, compared with its own code:
                    // "11", "12", "21", "22" or "90". Several boxes can therefore be marked at
                    // once. A field holding any other code, including another method's code, marks
                    // nothing.
                    if (sDSNBAQYJCXXBBT.gdzczjffNXPJF == "11")
                    {
                        A000000_206_NXPJF.Text = "☑";
                        A000000_206_NXPJF.FontSize = 18;
                        A000000_206_NXPJF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.gdzczjffGZLF == "12")
                    {
                        A000000_206_GZLF.Text = "☑";
                        A000000_206_GZLF.FontSize = 18;
                        A000000_206_GZLF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.gdzczjffSBYEDJF == "21")
                    {
                        A000000_206_SBYEDJF.Text = "☑";
                        A000000_206_SBYEDJF.FontSize = 18;
                        A000000_206_SBYEDJF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.gdzczjffNSZHF == "22")
                    {
                        A000000_206_NSZHF.Text = "☑";
                        A000000_206_NSZHF.FontSize = 18;
                        A000000_206_NSZHF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.gdzczjffQT == "90")
                    {
                        A000000_206_QT.Text = "☑";
                        A000000_206_QT.FontSize = 18;
                        A000000_206_QT.Margin = new Thickness(2, 0, 0, 2);
                    }
                    // Inventory costing works the same way, one field per method, with codes "1",
                    // "3", "2", "5", "6", "7", "8" and "9". The YDJQPJF field is compared with "3"
                    // and the YMYCJQPJF field with "2".
                    if (sDSNBAQYJCXXBBT.chcbjjffXJXCF == "1")
                    {
                        A000000_207_XJXCF.Text = "☑";
                        A000000_207_XJXCF.FontSize = 18;
                        A000000_207_XJXCF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.chcbjjffYDJQPJF == "3")
                    {
                        A000000_207_YDJQPJF.Text = "☑";
                        A000000_207_YDJQPJF.FontSize = 18;
                        A000000_207_YDJQPJF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.chcbjjffYMYCJQPJF == "2")
                    {
                        A000000_207_YMYCJQPJF.Text = "☑";
                        A000000_207_YMYCJQPJF.FontSize = 18;
                        A000000_207_YMYCJQPJF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.chcbjjffGBJJF == "5")
                    {
                        A000000_207_GBJJF.Text = "☑";
                        A000000_207_GBJJF.FontSize = 18;
                        A000000_207_GBJJF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.chcbjjffMLLF == "6")
                    {
                        A000000_207_MLLF.Text = "☑";
                        A000000_207_MLLF.FontSize = 18;
                        A000000_207_MLLF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.chcbjjffLSJF == "7")
                    {
                        A000000_207_LSJF.Text = "☑";
                        A000000_207_LSJF.FontSize = 18;
                        A000000_207_LSJF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.chcbjjffJFCBF == "8")
                    {
                        A000000_207_JFCBF.Text = "☑";
                        A000000_207_JFCBF.FontSize = 18;
                        A000000_207_JFCBF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    if (sDSNBAQYJCXXBBT.chcbjjffQT == "9")
                    {
                        A000000_207_QT.Text = "☑";
                        A000000_207_QT.FontSize = 18;
                        A000000_207_QT.Margin = new Thickness(2, 0, 0, 2);
                    }
                    // hzsshsffDm marks the BDF box for "0" and the ZJHXF box for "1".
                    if (sDSNBAQYJCXXBBT.hzsshsffDm == "0")
                    {
                        A000000_208_BDF.Text = "☑";
                        A000000_208_BDF.FontSize = 18;
                        A000000_208_BDF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.hzsshsffDm == "1")
                    {
                        A000000_208_ZJHXF.Text = "☑";
                        A000000_208_ZJHXF.FontSize = 18;
                        A000000_208_ZJHXF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    // sdsjsffDm selects one of three boxes with "0", "1" or "2". Other values mark
                    // none.
                    if (sDSNBAQYJCXXBBT.sdsjsffDm == "0")
                    {
                        A000000_209_YFSKF.Text = "☑";
                        A000000_209_YFSKF.FontSize = 18;
                        A000000_209_YFSKF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.sdsjsffDm == "1")
                    {
                        A000000_209_ZCFZBZWF.Text = "☑";
                        A000000_209_ZCFZBZWF.FontSize = 18;
                        A000000_209_ZCFZBZWF.Margin = new Thickness(2, 0, 0, 2);
                    }
                    else if (sDSNBAQYJCXXBBT.sdsjsffDm == "2")
                    {
                        A000000_209_QT.Text = "☑";
                        A000000_209_QT.FontSize = 18;
                        A000000_209_QT.Margin = new Thickness(2, 0, 0, 2);
                    }
                    #endregion
                    // The as cast returns the same grid object just added, typed to the field's
                    // grid type.
                    mdgM_SB_SDSNBA000000MX1 = reportDictionary["M_SB_SDSNBA000000MX1"] as ReportDataGrid<M_SB_SDSNBA000000MX1Entity>;
                    // Both detail grids share panel gM_SB_SDSNBA000000, at positions 2 and 3. The
                    // single-grid forms below pass position 1.
                    SetReportPanel(gM_SB_SDSNBA000000, 2, mdgM_SB_SDSNBA000000MX1);

                    mdgM_SB_SDSNBA000000MX2 = reportDictionary["M_SB_SDSNBA000000MX2"] as ReportDataGrid<M_SB_SDSNBA000000MX2Entity>;
                    SetReportPanel(gM_SB_SDSNBA000000, 3, mdgM_SB_SDSNBA000000MX2);
                }

                // Standard steps for main form A100000, used by most forms below: read the row
                // list, generate the grid from its template, add it to reportDictionary, show the
                // tab, store the grid in its field, and pass it to SetReportPanel.
                if (SDSNBA_BZ.A100000 != null)
                {
                    var lstM_SB_SDSNBA100000 = dicReportData["M_SB_SDSNBA100000"] as List<M_SB_SDSNBA100000Entity>;
                    var gridM_SB_SDSNBA100000 = ReportHelper.GenerateForm<M_SB_SDSNBA100000Entity>("M_SB_SDSNBA100000", "M_SB_SDSNBA100000", dicCommon["M_SB_SDSNBA100000"].MBNR, lstM_SB_SDSNBA100000, true);
                    reportDictionary.Add("M_SB_SDSNBA100000", gridM_SB_SDSNBA100000);
                    tiM_SB_SDSNBA100000.Visibility = Visibility.Visible;
                    mdgM_SB_SDSNBA100000 = reportDictionary["M_SB_SDSNBA100000"] as ReportDataGrid<M_SB_SDSNBA100000Entity>;
                    SetReportPanel(gM_SB_SDSNBA100000, 1, mdgM_SB_SDSNBA100000);
                }

                {
                    // The bare braces only group a main form with its sub-forms and scope their
                    // locals. Each sub-form has its own SDSNBA_BZ check, so A101020 is built even
                    // when A101010 is null.
                    if (SDSNBA_BZ.A101010 != null)
                    {
                        var lstM_SB_SDSNBA101010 = dicReportData["M_SB_SDSNBA101010"] as List<M_SB_SDSNBA101010Entity>;
                        var gridM_SB_SDSNBA101010 = ReportHelper.GenerateForm<M_SB_SDSNBA101010Entity>("M_SB_SDSNBA101010", "M_SB_SDSNBA101010", dicCommon["M_SB_SDSNBA101010"].MBNR, lstM_SB_SDSNBA101010, true);
                        reportDictionary.Add("M_SB_SDSNBA101010", gridM_SB_SDSNBA101010);
                        tiM_SB_SDSNBA101010.Visibility = Visibility.Visible;
                        mdgM_SB_SDSNBA101010 = reportDictionary["M_SB_SDSNBA101010"] as ReportDataGrid<M_SB_SDSNBA101010Entity>;
                        SetReportPanel(gM_SB_SDSNBA101010, 1, mdgM_SB_SDSNBA101010);
                    }

                    {
                        if (SDSNBA_BZ.A101020 != null)
                        {
                            var lstM_SB_SDSNBA101020 = dicReportData["M_SB_SDSNBA101020"] as List<M_SB_SDSNBA101020Entity>;
                            var gridM_SB_SDSNBA101020 = ReportHelper.GenerateForm<M_SB_SDSNBA101020Entity>("M_SB_SDSNBA101020", "M_SB_SDSNBA101020", dicCommon["M_SB_SDSNBA101020"].MBNR, lstM_SB_SDSNBA101020, true);
                            reportDictionary.Add("M_SB_SDSNBA101020", gridM_SB_SDSNBA101020);
                            tiM_SB_SDSNBA101020.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA101020 = reportDictionary["M_SB_SDSNBA101020"] as ReportDataGrid<M_SB_SDSNBA101020Entity>;
                            SetReportPanel(gM_SB_SDSNBA101020, 1, mdgM_SB_SDSNBA101020);
                        }
                    }
                }

                {
                    // The A102010 group follows the same grouping and checks.
                    if (SDSNBA_BZ.A102010 != null)
                    {
                        var lstM_SB_SDSNBA102010 = dicReportData["M_SB_SDSNBA102010"] as List<M_SB_SDSNBA102010Entity>;
                        var gridM_SB_SDSNBA102010 = ReportHelper.GenerateForm<M_SB_SDSNBA102010Entity>("M_SB_SDSNBA102010", "M_SB_SDSNBA102010", dicCommon["M_SB_SDSNBA102010"].MBNR, lstM_SB_SDSNBA102010, true);
                        reportDictionary.Add("M_SB_SDSNBA102010", gridM_SB_SDSNBA102010);
                        tiM_SB_SDSNBA102010.Visibility = Visibility.Visible;
                        mdgM_SB_SDSNBA102010 = reportDictionary["M_SB_SDSNBA102010"] as ReportDataGrid<M_SB_SDSNBA102010Entity>;
                        SetReportPanel(gM_SB_SDSNBA102010, 1, mdgM_SB_SDSNBA102010);
                    }

                    {
                        if (SDSNBA_BZ.A102020 != null)
                        {
                            var lstM_SB_SDSNBA102020 = dicReportData["M_SB_SDSNBA102020"] as List<M_SB_SDSNBA102020Entity>;
                            var gridM_SB_SDSNBA102020 = ReportHelper.GenerateForm<M_SB_SDSNBA102020Entity>("M_SB_SDSNBA102020", "M_SB_SDSNBA102020", dicCommon["M_SB_SDSNBA102020"].MBNR, lstM_SB_SDSNBA102020, true);
                            reportDictionary.Add("M_SB_SDSNBA102020", gridM_SB_SDSNBA102020);
                            tiM_SB_SDSNBA102020.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA102020 = reportDictionary["M_SB_SDSNBA102020"] as ReportDataGrid<M_SB_SDSNBA102020Entity>;
                            SetReportPanel(gM_SB_SDSNBA102020, 1, mdgM_SB_SDSNBA102020);
                        }
                    }
                }

                {
                    // A103000 and A104000 each stand alone in their own block.
                    if (SDSNBA_BZ.A103000 != null)
                    {
                        var lstM_SB_SDSNBA103000 = dicReportData["M_SB_SDSNBA103000"] as List<M_SB_SDSNBA103000Entity>;
                        var gridM_SB_SDSNBA103000 = ReportHelper.GenerateForm<M_SB_SDSNBA103000Entity>("M_SB_SDSNBA103000", "M_SB_SDSNBA103000", dicCommon["M_SB_SDSNBA103000"].MBNR, lstM_SB_SDSNBA103000, true);
                        reportDictionary.Add("M_SB_SDSNBA103000", gridM_SB_SDSNBA103000);
                        tiM_SB_SDSNBA103000.Visibility = Visibility.Visible;
                        mdgM_SB_SDSNBA103000 = reportDictionary["M_SB_SDSNBA103000"] as ReportDataGrid<M_SB_SDSNBA103000Entity>;
                        SetReportPanel(gM_SB_SDSNBA103000, 1, mdgM_SB_SDSNBA103000);
                    }
                }
                {
                    if (SDSNBA_BZ.A104000 != null)
                    {
                        var lstM_SB_SDSNBA104000 = dicReportData["M_SB_SDSNBA104000"] as List<M_SB_SDSNBA104000Entity>;
                        var gridM_SB_SDSNBA104000 = ReportHelper.GenerateForm<M_SB_SDSNBA104000Entity>("M_SB_SDSNBA104000", "M_SB_SDSNBA104000", dicCommon["M_SB_SDSNBA104000"].MBNR, lstM_SB_SDSNBA104000, true);
                        reportDictionary.Add("M_SB_SDSNBA104000", gridM_SB_SDSNBA104000);
                        tiM_SB_SDSNBA104000.Visibility = Visibility.Visible;
                        mdgM_SB_SDSNBA104000 = reportDictionary["M_SB_SDSNBA104000"] as ReportDataGrid<M_SB_SDSNBA104000Entity>;
                        SetReportPanel(gM_SB_SDSNBA104000, 1, mdgM_SB_SDSNBA104000);
                    }
                }
                {
                    // A105000 heads the largest group. Each sub-form from A105010 to A105120 is
                    // checked separately.
                    if (SDSNBA_BZ.A105000 != null)
                    {
                        var lstM_SB_SDSNBA105000 = dicReportData["M_SB_SDSNBA105000"] as List<M_SB_SDSNBA105000Entity>;
                        var gridM_SB_SDSNBA105000 = ReportHelper.GenerateForm<M_SB_SDSNBA105000Entity>("M_SB_SDSNBA105000", "M_SB_SDSNBA105000", dicCommon["M_SB_SDSNBA105000"].MBNR, lstM_SB_SDSNBA105000, true);
                        reportDictionary.Add("M_SB_SDSNBA105000", gridM_SB_SDSNBA105000);
                        tiM_SB_SDSNBA105000.Visibility = Visibility.Visible;
                        mdgM_SB_SDSNBA105000 = reportDictionary["M_SB_SDSNBA105000"] as ReportDataGrid<M_SB_SDSNBA105000Entity>;
                        SetReportPanel(gM_SB_SDSNBA105000, 1, mdgM_SB_SDSNBA105000);
                    }
                    {
                        if (SDSNBA_BZ.A105010 != null)
                        {
                            var lstM_SB_SDSNBA105010 = dicReportData["M_SB_SDSNBA105010"] as List<M_SB_SDSNBA105010Entity>;
                            var gridM_SB_SDSNBA105010 = ReportHelper.GenerateForm<M_SB_SDSNBA105010Entity>("M_SB_SDSNBA105010", "M_SB_SDSNBA105010", dicCommon["M_SB_SDSNBA105010"].MBNR, lstM_SB_SDSNBA105010, true);
                            reportDictionary.Add("M_SB_SDSNBA105010", gridM_SB_SDSNBA105010);
                            tiM_SB_SDSNBA105010.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA105010 = reportDictionary["M_SB_SDSNBA105010"] as ReportDataGrid<M_SB_SDSNBA105010Entity>;
                            SetReportPanel(gM_SB_SDSNBA105010, 1, mdgM_SB_SDSNBA105010);
                        }
                    }
                    {
                        if (SDSNBA_BZ.A105020 != null)
                        {
                            var lstM_SB_SDSNBA105020 = dicReportData["M_SB_SDSNBA105020"] as List<M_SB_SDSNBA105020Entity>;
                            var gridM_SB_SDSNBA105020 = ReportHelper.GenerateForm<M_SB_SDSNBA105020Entity>("M_SB_SDSNBA105020", "M_SB_SDSNBA105020", dicCommon["M_SB_SDSNBA105020"].MBNR, lstM_SB_SDSNBA105020, true);
                            reportDictionary.Add("M_SB_SDSNBA105020", gridM_SB_SDSNBA105020);
                            tiM_SB_SDSNBA105020.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA105020 = reportDictionary["M_SB_SDSNBA105020"] as ReportDataGrid<M_SB_SDSNBA105020Entity>;
                            SetReportPanel(gM_SB_SDSNBA105020, 1, mdgM_SB_SDSNBA105020);
                        }
                    }
                    {
                        if (SDSNBA_BZ.A105030 != null)
                        {
                            var lstM_SB_SDSNBA105030 = dicReportData["M_SB_SDSNBA105030"] as List<M_SB_SDSNBA105030Entity>;
                            var gridM_SB_SDSNBA105030 = ReportHelper.GenerateForm<M_SB_SDSNBA105030Entity>("M_SB_SDSNBA105030", "M_SB_SDSNBA105030", dicCommon["M_SB_SDSNBA105030"].MBNR, lstM_SB_SDSNBA105030, true);
                            reportDictionary.Add("M_SB_SDSNBA105030", gridM_SB_SDSNBA105030);
                            tiM_SB_SDSNBA105030.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA105030 = reportDictionary["M_SB_SDSNBA105030"] as ReportDataGrid<M_SB_SDSNBA105030Entity>;
                            SetReportPanel(gM_SB_SDSNBA105030, 1, mdgM_SB_SDSNBA105030);
                        }
                    }
                    {
                        if (SDSNBA_BZ.A105040 != null)
                        {
                            var lstM_SB_SDSNBA105040 = dicReportData["M_SB_SDSNBA105040"] as List<M_SB_SDSNBA105040Entity>;
                            var gridM_SB_SDSNBA105040 = ReportHelper.GenerateForm<M_SB_SDSNBA105040Entity>("M_SB_SDSNBA105040", "M_SB_SDSNBA105040", dicCommon["M_SB_SDSNBA105040"].MBNR, lstM_SB_SDSNBA105040, true);
                            reportDictionary.Add("M_SB_SDSNBA105040", gridM_SB_SDSNBA105040);
                            tiM_SB_SDSNBA105040.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA105040 = reportDictionary["M_SB_SDSNBA105040"] as ReportDataGrid<M_SB_SDSNBA105040Entity>;
                            SetReportPanel(gM_SB_SDSNBA105040, 1, mdgM_SB_SDSNBA105040);
                        }
                    }
                    {
                        if (SDSNBA_BZ.A105050 != null)
                        {
                            var lstM_SB_SDSNBA105050 = dicReportData["M_SB_SDSNBA105050"] as List<M_SB_SDSNBA105050Entity>;
                            var gridM_SB_SDSNBA105050 = ReportHelper.GenerateForm<M_SB_SDSNBA105050Entity>("M_SB_SDSNBA105050", "M_SB_SDSNBA105050", dicCommon["M_SB_SDSNBA105050"].MBNR, lstM_SB_SDSNBA105050, true);
                            reportDictionary.Add("M_SB_SDSNBA105050", gridM_SB_SDSNBA105050);
                            tiM_SB_SDSNBA105050.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA105050 = reportDictionary["M_SB_SDSNBA105050"] as ReportDataGrid<M_SB_SDSNBA105050Entity>;
                            SetReportPanel(gM_SB_SDSNBA105050, 1, mdgM_SB_SDSNBA105050);
                        }
                    }
                    {
                        if (SDSNBA_BZ.A105060 != null)
                        {
                            var lstM_SB_SDSNBA105060 = dicReportData["M_SB_SDSNBA105060"] as List<M_SB_SDSNBA105060Entity>;
                            var gridM_SB_SDSNBA105060 = ReportHelper.GenerateForm<M_SB_SDSNBA105060Entity>("M_SB_SDSNBA105060", "M_SB_SDSNBA105060", dicCommon["M_SB_SDSNBA105060"].MBNR, lstM_SB_SDSNBA105060, true);
                            reportDictionary.Add("M_SB_SDSNBA105060", gridM_SB_SDSNBA105060);
                            tiM_SB_SDSNBA105060.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA105060 = reportDictionary["M_SB_SDSNBA105060"] as ReportDataGrid<M_SB_SDSNBA105060Entity>;
                            SetReportPanel(gM_SB_SDSNBA105060, 1, mdgM_SB_SDSNBA105060);
                        }
                    }
                    {
                        // A105070 builds two grids. The main grid gets the header cell ("0","0")
                        // set to "行次" and its add and delete buttons turned off before it is
                        // stored. The MX grid is stored as generated.
                        if (SDSNBA_BZ.A105070 != null)
                        {
                            var lstM_SB_SDSNBA105070 = dicReportData["M_SB_SDSNBA105070"] as List<M_SB_SDSNBA105070Entity>;
                            var gridM_SB_SDSNBA105070 = ReportHelper.GenerateForm<M_SB_SDSNBA105070Entity>("M_SB_SDSNBA105070", "M_SB_SDSNBA105070", dicCommon["M_SB_SDSNBA105070"].MBNR, lstM_SB_SDSNBA105070, true);
                            gridM_SB_SDSNBA105070.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                            gridM_SB_SDSNBA105070.isAddAndDeleteButton = false;
                            // DataBinding is called with the grid's existing DataSource after the
                            // header text and button flag are changed, so the grid is bound again
                            // with those settings in place.
                            gridM_SB_SDSNBA105070.DataBinding(gridM_SB_SDSNBA105070.DataSource);
                            reportDictionary.Add("M_SB_SDSNBA105070", gridM_SB_SDSNBA105070);

                            var lstM_SB_SDSNBA105070MX = dicReportData["M_SB_SDSNBA105070MX"] as List<M_SB_SDSNBA105070MXEntity>;
                            var gridM_SB_SDSNBA105070MX = ReportHelper.GenerateForm<M_SB_SDSNBA105070MXEntity>("M_SB_SDSNBA105070MX", "M_SB_SDSNBA105070MX", dicCommon["M_SB_SDSNBA105070MX"].MBNR, lstM_SB_SDSNBA105070MX, true);
                            reportDictionary.Add("M_SB_SDSNBA105070MX", gridM_SB_SDSNBA105070MX);

                            // The tab is shown only after both grids are added. The two grids go
                            // to gM_SB_SDSNBA105070 at positions 1 and 2.
                            tiM_SB_SDSNBA105070.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA105070 = reportDictionary["M_SB_SDSNBA105070"] as ReportDataGrid<M_SB_SDSNBA105070Entity>;
                            SetReportPanel(gM_SB_SDSNBA105070, 1, mdgM_SB_SDSNBA105070);
                            mdgM_SB_SDSNBA105070MX = reportDictionary["M_SB_SDSNBA105070MX"] as ReportDataGrid<M_SB_SDSNBA105070MXEntity>;
                            SetReportPanel(gM_SB_SDSNBA105070, 2, mdgM_SB_SDSNBA105070MX);
                        }
                    }
                    {
                        if (SDSNBA_BZ.A105080 != null)
                        {
                            var lstM_SB_SDSNBA105080 = dicReportData["M_SB_SDSNBA105080"] as List<M_SB_SDSNBA105080Entity>;
                            var gridM_SB_SDSNBA105080 = ReportHelper.GenerateForm<M_SB_SDSNBA105080Entity>("M_SB_SDSNBA105080", "M_SB_SDSNBA105080", dicCommon["M_SB_SDSNBA105080"].MBNR, lstM_SB_SDSNBA105080, true);
                            reportDictionary.Add("M_SB_SDSNBA105080", gridM_SB_SDSNBA105080);
                            tiM_SB_SDSNBA105080.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA105080 = reportDictionary["M_SB_SDSNBA105080"] as ReportDataGrid<M_SB_SDSNBA105080Entity>;
                            SetReportPanel(gM_SB_SDSNBA105080, 1, mdgM_SB_SDSNBA105080);
                        }
                    }
                    {
                        if (SDSNBA_BZ.A105081 != null)
                        {
                            // The form version is chosen by date. When _SSJSRQ is strictly later
                            // than dt_2014_SSSQZ, the 2016 entity, data key and template key are
                            // used; otherwise the older ones are. A _SSJSRQ equal to dt_2014_SSSQZ
                            // takes the older branch. Both branches show tiM_SB_SDSNBA105081 and
                            // use panel gM_SB_SDSNBA105081.
                            if (this._SSJSRQ > dt_2014_SSSQZ)
                            {
                                // dicReportData and dicCommon must both hold the
                                // "M_SB_2016SDSNBA105081" key for this branch. The older keys are
                                // not read here.
                                var lstM_SB_2016SDSNBA105081 = dicReportData["M_SB_2016SDSNBA105081"] as List<M_SB_2016SDSNBA105081Entity>;
                                var gridM_SB_2016SDSNBA105081 = ReportHelper.GenerateForm<M_SB_2016SDSNBA105081Entity>("M_SB_2016SDSNBA105081", "M_SB_2016SDSNBA105081", dicCommon["M_SB_2016SDSNBA105081"].MBNR, lstM_SB_2016SDSNBA105081, true);
                                reportDictionary.Add("M_SB_2016SDSNBA105081", gridM_SB_2016SDSNBA105081);
                                tiM_SB_SDSNBA105081.Visibility = Visibility.Visible;
                                mdgM_SB_2016SDSNBA105081 = reportDictionary["M_SB_2016SDSNBA105081"] as ReportDataGrid<M_SB_2016SDSNBA105081Entity>;
                                SetReportPanel(gM_SB_SDSNBA105081, 1, mdgM_SB_2016SDSNBA105081);
                            }
                            else
                            {
                                // The older branch reads the "M_SB_SDSNBA105081" keys and leaves
                                // mdgM_SB_2016SDSNBA105081 unassigned.
                                var lstM_SB_SDSNBA105081 = dicReportData["M_SB_SDSNBA105081"] as List<M_SB_SDSNBA105081Entity>;
                                var gridM_SB_SDSNBA105081 = ReportHelper.GenerateForm<M_SB_SDSNBA105081Entity>("M_SB_SDSNBA105081", "M_SB_SDSNBA105081", dicCommon["M_SB_SDSNBA105081"].MBNR, lstM_SB_SDSNBA105081, true);
                                reportDictionary.Add("M_SB_SDSNBA105081", gridM_SB_SDSNBA105081);
                                tiM_SB_SDSNBA105081.Visibility = Visibility.Visible;
                                mdgM_SB_SDSNBA105081 = reportDictionary["M_SB_SDSNBA105081"] as ReportDataGrid<M_SB_SDSNBA105081Entity>;
                                SetReportPanel(gM_SB_SDSNBA105081, 1, mdgM_SB_SDSNBA105081);
                            }
                        }
                    }
                    {
                        if (SDSNBA_BZ.A105090 != null)
                        {
                            var lstM_SB_SDSNBA105090 = dicReportData["M_SB_SDSNBA105090"] as List<M_SB_SDSNBA105090Entity>;
                            var gridM_SB_SDSNBA105090 = ReportHelper.GenerateForm<M_SB_SDSNBA105090Entity>("M_SB_SDSNBA105090", "M_SB_SDSNBA105090", dicCommon["M_SB_SDSNBA105090"].MBNR, lstM_SB_SDSNBA105090, true);
                            reportDictionary.Add("M_SB_SDSNBA105090", gridM_SB_SDSNBA105090);
                            tiM_SB_SDSNBA105090.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA105090 = reportDictionary["M_SB_SDSNBA105090"] as ReportDataGrid<M_SB_SDSNBA105090Entity>;
                            SetReportPanel(gM_SB_SDSNBA105090, 1, mdgM_SB_SDSNBA105090);
                        }
                    }
                    {
                        // A105091 builds five detail grids. MX1 to MX4 each get the header cell
                        // text and lose their add and delete buttons before rebinding. MX5 is
                        // stored as generated.
                        if (SDSNBA_BZ.A105091 != null)
                        {
                            var lstM_SB_SDSNBA105091MX1 = dicReportData["M_SB_SDSNBA105091MX1"] as List<M_SB_SDSNBA105091MX1Entity>;
                            var gridM_SB_SDSNBA105091MX1 = ReportHelper.GenerateForm<M_SB_SDSNBA105091MX1Entity>("M_SB_SDSNBA105091MX1", "M_SB_SDSNBA105091MX1", dicCommon["M_SB_SDSNBA105091MX1"].MBNR, lstM_SB_SDSNBA105091MX1, true);
                            gridM_SB_SDSNBA105091MX1.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                            gridM_SB_SDSNBA105091MX1.isAddAndDeleteButton = false;
                            gridM_SB_SDSNBA105091MX1.DataBinding(gridM_SB_SDSNBA105091MX1.DataSource);
                            reportDictionary.Add("M_SB_SDSNBA105091MX1", gridM_SB_SDSNBA105091MX1);

                            var lstM_SB_SDSNBA105091MX2 = dicReportData["M_SB_SDSNBA105091MX2"] as List<M_SB_SDSNBA105091MX2Entity>;
                            var gridM_SB_SDSNBA105091MX2 = ReportHelper.GenerateForm<M_SB_SDSNBA105091MX2Entity>("M_SB_SDSNBA105091MX2", "M_SB_SDSNBA105091MX2", dicCommon["M_SB_SDSNBA105091MX2"].MBNR, lstM_SB_SDSNBA105091MX2, true);
                            gridM_SB_SDSNBA105091MX2.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                            gridM_SB_SDSNBA105091MX2.isAddAndDeleteButton = false;
                            gridM_SB_SDSNBA105091MX2.DataBinding(gridM_SB_SDSNBA105091MX2.DataSource);
                            reportDictionary.Add("M_SB_SDSNBA105091MX2", gridM_SB_SDSNBA105091MX2);

                            var lstM_SB_SDSNBA105091MX3 = dicReportData["M_SB_SDSNBA105091MX3"] as List<M_SB_SDSNBA105091MX3Entity>;
                            var gridM_SB_SDSNBA105091MX3 = ReportHelper.GenerateForm<M_SB_SDSNBA105091MX3Entity>("M_SB_SDSNBA105091MX3", "M_SB_SDSNBA105091MX3", dicCommon["M_SB_SDSNBA105091MX3"].MBNR, lstM_SB_SDSNBA105091MX3, true);
                            gridM_SB_SDSNBA105091MX3.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                            gridM_SB_SDSNBA105091MX3.isAddAndDeleteButton = false;
                            gridM_SB_SDSNBA105091MX3.DataBinding(gridM_SB_SDSNBA105091MX3.DataSource);
                            reportDictionary.Add("M_SB_SDSNBA105091MX3", gridM_SB_SDSNBA105091MX3);

                            var lstM_SB_SDSNBA105091MX4 = dicReportData["M_SB_SDSNBA105091MX4"] as List<M_SB_SDSNBA105091MX4Entity>;
                            var gridM_SB_SDSNBA105091MX4 = ReportHelper.GenerateForm<M_SB_SDSNBA105091MX4Entity>("M_SB_SDSNBA105091MX4", "M_SB_SDSNBA105091MX4", dicCommon["M_SB_SDSNBA105091MX4"].MBNR, lstM_SB_SDSNBA105091MX4, true);
                            gridM_SB_SDSNBA105091MX4.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                            gridM_SB_SDSNBA105091MX4.isAddAndDeleteButton = false;
                            gridM_SB_SDSNBA105091MX4.DataBinding(gridM_SB_SDSNBA105091MX4.DataSource);
                            reportDictionary.Add("M_SB_SDSNBA105091MX4", gridM_SB_SDSNBA105091MX4);

                            // The shared tab is shown before MX5 is generated. If MX5's data or
                            // template lookup fails, the tab stays visible and the exception
                            // reaches the catch.
                            tiM_SB_SDSNBA105091MX1.Visibility = Visibility.Visible;
                            var lstM_SB_SDSNBA105091MX5 = dicReportData["M_SB_SDSNBA105091MX5"] as List<M_SB_SDSNBA105091MX5Entity>;
                            var gridM_SB_SDSNBA105091MX5 = ReportHelper.GenerateForm<M_SB_SDSNBA105091MX5Entity>("M_SB_SDSNBA105091MX5", "M_SB_SDSNBA105091MX5", dicCommon["M_SB_SDSNBA105091MX5"].MBNR, lstM_SB_SDSNBA105091MX5, true);
                            reportDictionary.Add("M_SB_SDSNBA105091MX5", gridM_SB_SDSNBA105091MX5);

                            // All five grids go into gM_SB_SDSNBA105091MX1 at positions 1 to 5 in
                            // order, and only after all five have been added to reportDictionary.
                            mdgM_SB_SDSNBA105091MX1 = reportDictionary["M_SB_SDSNBA105091MX1"] as ReportDataGrid<M_SB_SDSNBA105091MX1Entity>;
                            SetReportPanel(gM_SB_SDSNBA105091MX1, 1, mdgM_SB_SDSNBA105091MX1);
                            mdgM_SB_SDSNBA105091MX2 = reportDictionary["M_SB_SDSNBA105091MX2"] as ReportDataGrid<M_SB_SDSNBA105091MX2Entity>;
                            SetReportPanel(gM_SB_SDSNBA105091MX1, 2, mdgM_SB_SDSNBA105091MX2);
                            mdgM_SB_SDSNBA105091MX3 = reportDictionary["M_SB_SDSNBA105091MX3"] as ReportDataGrid<M_SB_SDSNBA105091MX3Entity>;
                            SetReportPanel(gM_SB_SDSNBA105091MX1, 3, mdgM_SB_SDSNBA105091MX3);
                            mdgM_SB_SDSNBA105091MX4 = reportDictionary["M_SB_SDSNBA105091MX4"] as ReportDataGrid<M_SB_SDSNBA105091MX4Entity>;
                            SetReportPanel(gM_SB_SDSNBA105091MX1, 4, mdgM_SB_SDSNBA105091MX4);
                            mdgM_SB_SDSNBA105091MX5 = reportDictionary["M_SB_SDSNBA105091MX5"] as ReportDataGrid<M_SB_SDSNBA105091MX5Entity>;
                            SetReportPanel(gM_SB_SDSNBA105091MX1, 5, mdgM_SB_SDSNBA105091MX5);
                        }
                    }
                    {
                        // A105100, A105110 and A105120 end the A105 group with the standard
                        // single-grid steps.
                        if (SDSNBA_BZ.A105100 != null)
                        {
                            var lstM_SB_SDSNBA105100 = dicReportData["M_SB_SDSNBA105100"] as List<M_SB_SDSNBA105100Entity>;
                            var gridM_SB_SDSNBA105100 = ReportHelper.GenerateForm<M_SB_SDSNBA105100Entity>("M_SB_SDSNBA105100", "M_SB_SDSNBA105100", dicCommon["M_SB_SDSNBA105100"].MBNR, lstM_SB_SDSNBA105100, true);
                            reportDictionary.Add("M_SB_SDSNBA105100", gridM_SB_SDSNBA105100);
                            tiM_SB_SDSNBA105100.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA105100 = reportDictionary["M_SB_SDSNBA105100"] as ReportDataGrid<M_SB_SDSNBA105100Entity>;
                            SetReportPanel(gM_SB_SDSNBA105100, 1, mdgM_SB_SDSNBA105100);
                        }
                    }
                    {
                        if (SDSNBA_BZ.A105110 != null)
                        {
                            var lstM_SB_SDSNBA105110 = dicReportData["M_SB_SDSNBA105110"] as List<M_SB_SDSNBA105110Entity>;
                            var gridM_SB_SDSNBA105110 = ReportHelper.GenerateForm<M_SB_SDSNBA105110Entity>("M_SB_SDSNBA105110", "M_SB_SDSNBA105110", dicCommon["M_SB_SDSNBA105110"].MBNR, lstM_SB_SDSNBA105110, true);
                            reportDictionary.Add("M_SB_SDSNBA105110", gridM_SB_SDSNBA105110);
                            tiM_SB_SDSNBA105110.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA105110 = reportDictionary["M_SB_SDSNBA105110"] as ReportDataGrid<M_SB_SDSNBA105110Entity>;
                            SetReportPanel(gM_SB_SDSNBA105110, 1, mdgM_SB_SDSNBA105110);
                        }
                    }
                    {
                        if (SDSNBA_BZ.A105120 != null)
                        {
                            var lstM_SB_SDSNBA105120 = dicReportData["M_SB_SDSNBA105120"] as List<M_SB_SDSNBA105120Entity>;
                            var gridM_SB_SDSNBA105120 = ReportHelper.GenerateForm<M_SB_SDSNBA105120Entity>("M_SB_SDSNBA105120", "M_SB_SDSNBA105120", dicCommon["M_SB_SDSNBA105120"].MBNR, lstM_SB_SDSNBA105120, true);
                            reportDictionary.Add("M_SB_SDSNBA105120", gridM_SB_SDSNBA105120);
                            tiM_SB_SDSNBA105120.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA105120 = reportDictionary["M_SB_SDSNBA105120"] as ReportDataGrid<M_SB_SDSNBA105120Entity>;
                            SetReportPanel(gM_SB_SDSNBA105120, 1, mdgM_SB_SDSNBA105120);
                        }
                    }
                }
                {
                    // A106000 stands alone.
                    if (SDSNBA_BZ.A106000 != null)
                    {
                        var lstM_SB_SDSNBA106000 = dicReportData["M_SB_SDSNBA106000"] as List<M_SB_SDSNBA106000Entity>;
                        var gridM_SB_SDSNBA106000 = ReportHelper.GenerateForm<M_SB_SDSNBA106000Entity>("M_SB_SDSNBA106000", "M_SB_SDSNBA106000", dicCommon["M_SB_SDSNBA106000"].MBNR, lstM_SB_SDSNBA106000, true);
                        reportDictionary.Add("M_SB_SDSNBA106000", gridM_SB_SDSNBA106000);
                        tiM_SB_SDSNBA106000.Visibility = Visibility.Visible;
                        mdgM_SB_SDSNBA106000 = reportDictionary["M_SB_SDSNBA106000"] as ReportDataGrid<M_SB_SDSNBA106000Entity>;
                        SetReportPanel(gM_SB_SDSNBA106000, 1, mdgM_SB_SDSNBA106000);
                    }
                }
                {
                    // A107010 is the main form of its group. Its sub-forms below are built whether
                    // or not it is present.
                    if (SDSNBA_BZ.A107010 != null)
                    {
                        var lstM_SB_SDSNBA107010 = dicReportData["M_SB_SDSNBA107010"] as List<M_SB_SDSNBA107010Entity>;
                        var gridM_SB_SDSNBA107010 = ReportHelper.GenerateForm<M_SB_SDSNBA107010Entity>("M_SB_SDSNBA107010", "M_SB_SDSNBA107010", dicCommon["M_SB_SDSNBA107010"].MBNR, lstM_SB_SDSNBA107010, true);
                        reportDictionary.Add("M_SB_SDSNBA107010", gridM_SB_SDSNBA107010);
                        tiM_SB_SDSNBA107010.Visibility = Visibility.Visible;
                        mdgM_SB_SDSNBA107010 = reportDictionary["M_SB_SDSNBA107010"] as ReportDataGrid<M_SB_SDSNBA107010Entity>;
                        SetReportPanel(gM_SB_SDSNBA107010, 1, mdgM_SB_SDSNBA107010);
                    }
                    {
                        if (SDSNBA_BZ.A107011 != null)
                        {
                            var lstM_SB_SDSNBA107011 = dicReportData["M_SB_SDSNBA107011"] as List<M_SB_SDSNBA107011Entity>;
                            var gridM_SB_SDSNBA107011 = ReportHelper.GenerateForm<M_SB_SDSNBA107011Entity>("M_SB_SDSNBA107011", "M_SB_SDSNBA107011", dicCommon["M_SB_SDSNBA107011"].MBNR, lstM_SB_SDSNBA107011, true);
                            // A107011, A107012 and A107014 turn off add and delete buttons and
                            // rebind, without the header cell change. A107013 and A107020 use the
                            // grid as GenerateForm returned it.
                            gridM_SB_SDSNBA107011.isAddAndDeleteButton = false;
                            gridM_SB_SDSNBA107011.DataBinding(gridM_SB_SDSNBA107011.DataSource);
                            reportDictionary.Add("M_SB_SDSNBA107011", gridM_SB_SDSNBA107011);
                            tiM_SB_SDSNBA107011.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA107011 = reportDictionary["M_SB_SDSNBA107011"] as ReportDataGrid<M_SB_SDSNBA107011Entity>;
                            SetReportPanel(gM_SB_SDSNBA107011, 1, mdgM_SB_SDSNBA107011);
                        }
                    }
                    {
                        if (SDSNBA_BZ.A107012 != null)
                        {
                            var lstM_SB_SDSNBA107012 = dicReportData["M_SB_SDSNBA107012"] as List<M_SB_SDSNBA107012Entity>;
                            var gridM_SB_SDSNBA107012 = ReportHelper.GenerateForm<M_SB_SDSNBA107012Entity>("M_SB_SDSNBA107012", "M_SB_SDSNBA107012", dicCommon["M_SB_SDSNBA107012"].MBNR, lstM_SB_SDSNBA107012, true);
                            gridM_SB_SDSNBA107012.isAddAndDeleteButton = false;
                            gridM_SB_SDSNBA107012.DataBinding(gridM_SB_SDSNBA107012.DataSource);
                            reportDictionary.Add("M_SB_SDSNBA107012", gridM_SB_SDSNBA107012);
                            tiM_SB_SDSNBA107012.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA107012 = reportDictionary["M_SB_SDSNBA107012"] as ReportDataGrid<M_SB_SDSNBA107012Entity>;
                            SetReportPanel(gM_SB_SDSNBA107012, 1, mdgM_SB_SDSNBA107012);
                        }
                    }
                    {
                        if (SDSNBA_BZ.A107013 != null)
                        {
                            var lstM_SB_SDSNBA107013 = dicReportData["M_SB_SDSNBA107013"] as List<M_SB_SDSNBA107013Entity>;
                            var gridM_SB_SDSNBA107013 = ReportHelper.GenerateForm<M_SB_SDSNBA107013Entity>("M_SB_SDSNBA107013", "M_SB_SDSNBA107013", dicCommon["M_SB_SDSNBA107013"].MBNR, lstM_SB_SDSNBA107013, true);
                            reportDictionary.Add("M_SB_SDSNBA107013", gridM_SB_SDSNBA107013);
                            tiM_SB_SDSNBA107013.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA107013 = reportDictionary["M_SB_SDSNBA107013"] as ReportDataGrid<M_SB_SDSNBA107013Entity>;
                            SetReportPanel(gM_SB_SDSNBA107013, 1, mdgM_SB_SDSNBA107013);
                        }
                    }
                    {
                        if (SDSNBA_BZ.A107014 != null)
                        {
                            var lstM_SB_SDSNBA107014 = dicReportData["M_SB_SDSNBA107014"] as List<M_SB_SDSNBA107014Entity>;
                            var gridM_SB_SDSNBA107014 = ReportHelper.GenerateForm<M_SB_SDSNBA107014Entity>("M_SB_SDSNBA107014", "M_SB_SDSNBA107014", dicCommon["M_SB_SDSNBA107014"].MBNR, lstM_SB_SDSNBA107014, true);
                            gridM_SB_SDSNBA107014.isAddAndDeleteButton = false;
                            gridM_SB_SDSNBA107014.DataBinding(gridM_SB_SDSNBA107014.DataSource);
                            reportDictionary.Add("M_SB_SDSNBA107014", gridM_SB_SDSNBA107014);
                            tiM_SB_SDSNBA107014.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA107014 = reportDictionary["M_SB_SDSNBA107014"] as ReportDataGrid<M_SB_SDSNBA107014Entity>;
                            SetReportPanel(gM_SB_SDSNBA107014, 1, mdgM_SB_SDSNBA107014);
                        }
                    }
                    {
                        if (SDSNBA_BZ.A107020 != null)
                        {
                            var lstM_SB_SDSNBA107020 = dicReportData["M_SB_SDSNBA107020"] as List<M_SB_SDSNBA107020Entity>;
                            var gridM_SB_SDSNBA107020 = ReportHelper.GenerateForm<M_SB_SDSNBA107020Entity>("M_SB_SDSNBA107020", "M_SB_SDSNBA107020", dicCommon["M_SB_SDSNBA107020"].MBNR, lstM_SB_SDSNBA107020, true);
                            reportDictionary.Add("M_SB_SDSNBA107020", gridM_SB_SDSNBA107020);
                            tiM_SB_SDSNBA107020.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA107020 = reportDictionary["M_SB_SDSNBA107020"] as ReportDataGrid<M_SB_SDSNBA107020Entity>;
                            SetReportPanel(gM_SB_SDSNBA107020, 1, mdgM_SB_SDSNBA107020);
                        }
                    }
                }
                {
                    // A107030 uses the 2016 entity type and keys throughout.
                    if (SDSNBA_BZ.A107030 != null)
                    {
                        var lstM_SB_2016SDSNBA107030 = dicReportData["M_SB_2016SDSNBA107030"] as List<M_SB_2016SDSNBA107030Entity>;
                        // The first name and all lookup keys are "M_SB_2016SDSNBA107030", but the
                        // second name passed to GenerateForm is "M_SB_SDSNBA107030". The tab and
                        // panel also use the names without 2016.
                        var gridM_SB_2016SDSNBA107030 = ReportHelper.GenerateForm<M_SB_2016SDSNBA107030Entity>("M_SB_2016SDSNBA107030", "M_SB_SDSNBA107030", dicCommon["M_SB_2016SDSNBA107030"].MBNR, lstM_SB_2016SDSNBA107030, true);
                        reportDictionary.Add("M_SB_2016SDSNBA107030", gridM_SB_2016SDSNBA107030);
                        tiM_SB_SDSNBA107030.Visibility = Visibility.Visible;
                        mdgM_SB_2016SDSNBA107030 = reportDictionary["M_SB_2016SDSNBA107030"] as ReportDataGrid<M_SB_2016SDSNBA107030Entity>;
                        // Styling is applied through the field after it is read back, which is the
                        // same grid object. Cells ("1","0"), ("1","9") and ("1","16") are
                        // left-aligned and then made bold, all before the grid goes to
                        // SetReportPanel.
                        mdgM_SB_2016SDSNBA107030.SetCellAlignment("1", "0", TextAlignment.Left);
                        mdgM_SB_2016SDSNBA107030.SetCellAlignment("1", "9", TextAlignment.Left);
                        mdgM_SB_2016SDSNBA107030.SetCellAlignment("1", "16", TextAlignment.Left);
                        mdgM_SB_2016SDSNBA107030.SetCellFontWeight("1", "0", FontWeights.Bold);
                        mdgM_SB_2016SDSNBA107030.SetCellFontWeight("1", "9", FontWeights.Bold);
                        mdgM_SB_2016SDSNBA107030.SetCellFontWeight("1", "16", FontWeights.Bold);
                        SetReportPanel(gM_SB_SDSNBA107030, 1, mdgM_SB_2016SDSNBA107030);
                    }
                }
                {
                    // A107040 follows the same naming as A107030: 2016 keys, with the plain name
                    // as the second GenerateForm argument and for the tab and panel.
                    if (SDSNBA_BZ.A107040 != null)
                    {
                        var lstM_SB_2016SDSNBA107040 = dicReportData["M_SB_2016SDSNBA107040"] as List<M_SB_2016SDSNBA107040Entity>;
                        var gridM_SB_2016SDSNBA107040 = ReportHelper.GenerateForm<M_SB_2016SDSNBA107040Entity>("M_SB_2016SDSNBA107040", "M_SB_SDSNBA107040", dicCommon["M_SB_2016SDSNBA107040"].MBNR, lstM_SB_2016SDSNBA107040, true);
                        reportDictionary.Add("M_SB_2016SDSNBA107040", gridM_SB_2016SDSNBA107040);
                        tiM_SB_SDSNBA107040.Visibility = Visibility.Visible;
                        mdgM_SB_2016SDSNBA107040 = reportDictionary["M_SB_2016SDSNBA107040"] as ReportDataGrid<M_SB_2016SDSNBA107040Entity>;
                        SetReportPanel(gM_SB_SDSNBA107040, 1, mdgM_SB_2016SDSNBA107040);
                    }
                    {
                        // A107041 combines its grid with header controls filled from
                        // SDSNBA107041BT.
                        if (SDSNBA_BZ.A107041 != null)
                        {
                            var lstM_SB_SDSNBA107041 = dicReportData["M_SB_SDSNBA107041"] as List<M_SB_SDSNBA107041Entity>;
                            var gridM_SB_SDSNBA107041 = ReportHelper.GenerateForm<M_SB_SDSNBA107041Entity>("M_SB_SDSNBA107041", "M_SB_SDSNBA107041", dicCommon["M_SB_SDSNBA107041"].MBNR, lstM_SB_SDSNBA107041, true);
                            reportDictionary.Add("M_SB_SDSNBA107041", gridM_SB_SDSNBA107041);
                            tiM_SB_SDSNBA107041.Visibility = Visibility.Visible;
                            // SDSNBA107041BT is an int-keyed dictionary of header records. A
                            // missing key throws. A null or mistyped value skips the header fill,
                            // and the grid is still placed.
                            var lstSDSNBA107041BT = dicReportData["SDSNBA107041BT"] as Dictionary<int, SDSNBA107041BT>;
                            if (lstSDSNBA107041BT != null)
                            {
                                // Every entry writes the same controls, so with several entries
                                // the last one enumerated wins. A text field that is absent in a
                                // later entry keeps the text written by an earlier one.
                                foreach (KeyValuePair<int, SDSNBA107041BT> kvp in lstSDSNBA107041BT)
                                {
                                    SDSNBA107041BT c107041 = kvp.Value;
                                    // Both a null reference and the literal text "null" count as
                                    // absent and leave the text box unchanged.
                                    if (c107041.zsbh != null && c107041.zsbh != "null")
                                    {
                                        A107041GXJSQYZSBH.Text = c107041.zsbh;
                                    }
                                    if (c107041.zsqdsj != null && c107041.zsqdsj != "null")
                                    {
                                        A107041GXJSQYZSQDSJ.Text = c107041.zsqdsj;
                                    }
                                    if (c107041.gdfwmc != null && c107041.gdfwmc != "null")
                                    {
                                        A107041GJZDZCDGXKJLY.Text = c107041.gdfwmc;
                                    }
                                    // Unlike the text fields, each yes/no pair is always set. A
                                    // value of "S" checks the IS box; any other value, including
                                    // null, checks the NOT box, with the same 18/24 sizes and -6
                                    // margin as the form pairs above.
                                    if (c107041.sffszdsg == "S")
                                    {
                                        A107041_ISFSZDAQZLSG.Text = "☑";
                                        A107041_ISFSZDAQZLSG.FontSize = 18;
                                        A107041_NOTFSZDAQZLSG.Text = "□";
                                        A107041_NOTFSZDAQZLSG.FontSize = 24;
                                        A107041_NOTFSZDAQZLSG.Margin = new Thickness(0, -6, 0, 0);
                                    }
                                    else
                                    {
                                        A107041_NOTFSZDAQZLSG.Text = "☑";
                                        A107041_NOTFSZDAQZLSG.FontSize = 18;
                                        A107041_ISFSZDAQZLSG.Text = "□";
                                        A107041_ISFSZDAQZLSG.FontSize = 24;
                                        A107041_ISFSZDAQZLSG.Margin = new Thickness(0, -6, 0, 0);
                                    }
                                    if (c107041.sfyhjdwfwgxw == "S")
                                    {
                                        A107041_ISFSYHJDWF.Text = "☑";
                                        A107041_ISFSYHJDWF.FontSize = 18;
                                        A107041_NOTFSYHJDWF.Text = "□";
                                        A107041_NOTFSYHJDWF.FontSize = 24;
                                        A107041_NOTFSYHJDWF.Margin = new Thickness(0, -6, 0, 0);
                                    }
                                    else
                                    {
                                        A107041_NOTFSYHJDWF.Text = "☑";
                                        A107041_NOTFSYHJDWF.FontSize = 18;
                                        A107041_ISFSYHJDWF.Text = "□";
                                        A107041_ISFSYHJDWF.FontSize = 24;
                                        A107041_ISFSYHJDWF.Margin = new Thickness(0, -6, 0, 0);
                                    }
                                    if (c107041.sffstpsxw == "S")
                                    {
                                        A107041_ISFSTPXW.Text = "☑";
                                        A107041_ISFSTPXW.FontSize = 18;
                                        A107041_NOTFSTPXW.Text = "□";
                                        A107041_NOTFSTPXW.FontSize = 24;
                                        A107041_NOTFSTPXW.Margin = new Thickness(0, -6, 0, 0);
                                    }
                                    else
                                    {
                                        A107041_NOTFSTPXW.Text = "☑";
                                        A107041_NOTFSTPXW.FontSize = 18;
                                        A107041_ISFSTPXW.Text = "□";
                                        A107041_ISFSTPXW.FontSize = 24;
                                        A107041_ISFSTPXW.Margin = new Thickness(0, -6, 0, 0);
                                    }
                                }
                            }
                            // The grid is placed after the header fill. If the header fill throws,
                            // the tab is already visible and no panel is set.
                            mdgM_SB_SDSNBA107041 = reportDictionary["M_SB_SDSNBA107041"] as ReportDataGrid<M_SB_SDSNBA107041Entity>;
                            SetReportPanel(gM_SB_SDSNBA107041, 1, mdgM_SB_SDSNBA107041);
                        }
                    }
                    {
                        // A107042 uses the same grid steps and header fill as A107041.
                        if (SDSNBA_BZ.A107042 != null)
                        {
                            var lstM_SB_SDSNBA107042 = dicReportData["M_SB_SDSNBA107042"] as List<M_SB_SDSNBA107042Entity>;
                            var gridM_SB_SDSNBA107042 = ReportHelper.GenerateForm<M_SB_SDSNBA107042Entity>("M_SB_SDSNBA107042", "M_SB_SDSNBA107042", dicCommon["M_SB_SDSNBA107042"].MBNR, lstM_SB_SDSNBA107042, true);
                            reportDictionary.Add("M_SB_SDSNBA107042", gridM_SB_SDSNBA107042);
                            tiM_SB_SDSNBA107042.Visibility = Visibility.Visible;
                            // The value is read under the key "SDSNBA107042BT" and cast to the
                            // 107042 header type. The local variable keeps the name
                            // lstSDSNBA107041BT.
                            var lstSDSNBA107041BT = dicReportData["SDSNBA107042BT"] as Dictionary<int, SDSNBA107042BT>;
                            if (lstSDSNBA107041BT != null)
                            {
                                // The same rules as A107041 apply: null or the text "null" is
                                // skipped, and later entries overwrite earlier ones. This form has
                                // no yes/no pairs.
                                foreach (KeyValuePair<int, SDSNBA107042BT> kvp in lstSDSNBA107041BT)
                                {
                                    SDSNBA107042BT temp = kvp.Value;
                                    if (temp.qyclrq != null && temp.qyclrq != "null")
                                    {
                                        A107042GXJSQYZSBH.Text = temp.qyclrq;
                                    }
                                    if (temp.rjqyzsqdrq != null && temp.rjqyzsqdrq != "null")
                                    {
                                        A107042RJQYZSQDRQ.Text = temp.rjqyzsqdrq;
                                    }
                                    if (temp.rjqyrdzsbh != null && temp.rjqyrdzsbh != "null")
                                    {
                                        A107042RJQYRDZSBH.Text = temp.rjqyrdzsbh;
                                    }
                                    if (temp.rjcpdjzsbh != null && temp.rjcpdjzsbh != "null")
                                    {
                                        A107042RJCPDJZSBH.Text = temp.rjcpdjzsbh;
                                    }
                                    if (temp.jsjdjrdzsbh != null && temp.jsjdjrdzsbh != "null")
                                    {
                                        A107042JSJXXXTJCZZDJRDZSBH.Text = temp.jsjdjrdzsbh;
                                    }
                                    if (temp.jcdlscqyrdwh != null && temp.jcdlscqyrdwh != "null")
                                    {
                                        A107042JCDLSCQYRDWH.Text = temp.jcdlscqyrdwh;
                                    }
                                    if (temp.jcdlsjqyrdzsbh != null && temp.jcdlsjqyrdzsbh != "null")
                                    {
                                        A107042JCDLSJQYRDZSBH.Text = temp.jcdlsjqyrdzsbh;
                                    }
                                }
                            }
                            mdgM_SB_SDSNBA107042 = reportDictionary["M_SB_SDSNBA107042"] as ReportDataGrid<M_SB_SDSNBA107042Entity>;
                            SetReportPanel(gM_SB_SDSNBA107042, 1, mdgM_SB_SDSNBA107042);
                        }
                    }
                    {
                        // A107050 is styled on the local grid before it is added.
                        if (SDSNBA_BZ.A107050 != null)
                        {
                            var lstM_SB_SDSNBA107050 = dicReportData["M_SB_SDSNBA107050"] as List<M_SB_SDSNBA107050Entity>;
                            var gridM_SB_SDSNBA107050 = ReportHelper.GenerateForm<M_SB_SDSNBA107050Entity>("M_SB_SDSNBA107050", "M_SB_SDSNBA107050", dicCommon["M_SB_SDSNBA107050"].MBNR, lstM_SB_SDSNBA107050, true);
                            // Header cell ("0","0") gets "行次". Cells ("2","6"), ("2","7") and
                            // ("3","8") to ("3","10") are left-aligned, and the three cells with
                            // first index "3" get a transparent background. The add and delete
                            // flag is not changed for this form.
                            gridM_SB_SDSNBA107050.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                            gridM_SB_SDSNBA107050.SetCellAlignment("2", "6", TextAlignment.Left);
                            gridM_SB_SDSNBA107050.SetCellAlignment("2", "7", TextAlignment.Left);
                            gridM_SB_SDSNBA107050.SetCellAlignment("3", "8", TextAlignment.Left);
                            gridM_SB_SDSNBA107050.SetCellAlignment("3", "9", TextAlignment.Left);
                            gridM_SB_SDSNBA107050.SetCellAlignment("3", "10", TextAlignment.Left);
                            gridM_SB_SDSNBA107050.SetCellBackground("3", "8", Colors.Transparent);
                            gridM_SB_SDSNBA107050.SetCellBackground("3", "9", Colors.Transparent);
                            gridM_SB_SDSNBA107050.SetCellBackground("3", "10", Colors.Transparent);

                            reportDictionary.Add("M_SB_SDSNBA107050", gridM_SB_SDSNBA107050);
                            tiM_SB_SDSNBA107050.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA107050 = reportDictionary["M_SB_SDSNBA107050"] as ReportDataGrid<M_SB_SDSNBA107050Entity>;
                            SetReportPanel(gM_SB_SDSNBA107050, 1, mdgM_SB_SDSNBA107050);
                        }
                    }
                }
                {
                    // A108000 heads the A108 group.
                    if (SDSNBA_BZ.A108000 != null)
                    {
                        var lstM_SB_SDSNBA108000 = dicReportData["M_SB_SDSNBA108000"] as List<M_SB_SDSNBA108000Entity>;
                        var gridM_SB_SDSNBA108000 = ReportHelper.GenerateForm<M_SB_SDSNBA108000Entity>("M_SB_SDSNBA108000", "M_SB_SDSNBA108000", dicCommon["M_SB_SDSNBA108000"].MBNR, lstM_SB_SDSNBA108000, true);
                        // A108000 gets the header cell text, loses its add and delete buttons and
                        // is rebound. A108010 to A108030 below do only the last two steps.
                        gridM_SB_SDSNBA108000.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Header);
                        gridM_SB_SDSNBA108000.isAddAndDeleteButton = false;
                        gridM_SB_SDSNBA108000.DataBinding(gridM_SB_SDSNBA108000.DataSource);
                        reportDictionary.Add("M_SB_SDSNBA108000", gridM_SB_SDSNBA108000);
                        tiM_SB_SDSNBA108000.Visibility = Visibility.Visible;
                        mdgM_SB_SDSNBA108000 = reportDictionary["M_SB_SDSNBA108000"] as ReportDataGrid<M_SB_SDSNBA108000Entity>;
                        SetReportPanel(gM_SB_SDSNBA108000, 1, mdgM_SB_SDSNBA108000);
                    }
                    {
                        if (SDSNBA_BZ.A108010 != null)
                        {
                            var lstM_SB_SDSNBA108010 = dicReportData["M_SB_SDSNBA108010"] as List<M_SB_SDSNBA108010Entity>;
                            var gridM_SB_SDSNBA108010 = ReportHelper.GenerateForm<M_SB_SDSNBA108010Entity>("M_SB_SDSNBA108010", "M_SB_SDSNBA108010", dicCommon["M_SB_SDSNBA108010"].MBNR, lstM_SB_SDSNBA108010, true);
                            gridM_SB_SDSNBA108010.isAddAndDeleteButton = false;
                            gridM_SB_SDSNBA108010.DataBinding(gridM_SB_SDSNBA108010.DataSource);
                            reportDictionary.Add("M_SB_SDSNBA108010", gridM_SB_SDSNBA108010);
                            tiM_SB_SDSNBA108010.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA108010 = reportDictionary["M_SB_SDSNBA108010"] as ReportDataGrid<M_SB_SDSNBA108010Entity>;
                            SetReportPanel(gM_SB_SDSNBA108010, 1, mdgM_SB_SDSNBA108010);
                        }
                    }
                    {
                        if (SDSNBA_BZ.A108020 != null)
                        {
                            var lstM_SB_SDSNBA108020 = dicReportData["M_SB_SDSNBA108020"] as List<M_SB_SDSNBA108020Entity>;
                            var gridM_SB_SDSNBA108020 = ReportHelper.GenerateForm<M_SB_SDSNBA108020Entity>("M_SB_SDSNBA108020", "M_SB_SDSNBA108020", dicCommon["M_SB_SDSNBA108020"].MBNR, lstM_SB_SDSNBA108020, true);
                            gridM_SB_SDSNBA108020.isAddAndDeleteButton = false;
                            gridM_SB_SDSNBA108020.DataBinding(gridM_SB_SDSNBA108020.DataSource);
                            reportDictionary.Add("M_SB_SDSNBA108020", gridM_SB_SDSNBA108020);
                            tiM_SB_SDSNBA108020.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA108020 = reportDictionary["M_SB_SDSNBA108020"] as ReportDataGrid<M_SB_SDSNBA108020Entity>;
                            SetReportPanel(gM_SB_SDSNBA108020, 1, mdgM_SB_SDSNBA108020);
                        }
                    }
                    {
                        if (SDSNBA_BZ.A108030 != null)
                        {
                            var lstM_SB_SDSNBA108030 = dicReportData["M_SB_SDSNBA108030"] as List<M_SB_SDSNBA108030Entity>;
                            var gridM_SB_SDSNBA108030 = ReportHelper.GenerateForm<M_SB_SDSNBA108030Entity>("M_SB_SDSNBA108030", "M_SB_SDSNBA108030", dicCommon["M_SB_SDSNBA108030"].MBNR, lstM_SB_SDSNBA108030, true);
                            gridM_SB_SDSNBA108030.isAddAndDeleteButton = false;
                            gridM_SB_SDSNBA108030.DataBinding(gridM_SB_SDSNBA108030.DataSource);
                            reportDictionary.Add("M_SB_SDSNBA108030", gridM_SB_SDSNBA108030);
                            tiM_SB_SDSNBA108030.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA108030 = reportDictionary["M_SB_SDSNBA108030"] as ReportDataGrid<M_SB_SDSNBA108030Entity>;
                            SetReportPanel(gM_SB_SDSNBA108030, 1, mdgM_SB_SDSNBA108030);
                        }
                    }
                }
                {
                    // A109000 stands alone. A109010 is checked separately below.
                    if (SDSNBA_BZ.A109000 != null)
                    {
                        var var_M_SB_SDSNBA109000 = dicReportData["M_SB_SDSNBA109000"] as List<M_SB_SDSNBA109000Entity>;
                        var gridM_SB_SDSNBA109000 = ReportHelper.GenerateForm<M_SB_SDSNBA109000Entity>("M_SB_SDSNBA109000", "M_SB_SDSNBA109000", dicCommon["M_SB_SDSNBA109000"].MBNR, var_M_SB_SDSNBA109000, true);
                        reportDictionary.Add("M_SB_SDSNBA109000", gridM_SB_SDSNBA109000);
                        tiM_SB_SDSNBA109000.Visibility = Visibility.Visible;
                        mdgM_SB_SDSNBA109000 = reportDictionary["M_SB_SDSNBA109000"] as ReportDataGrid<M_SB_SDSNBA109000Entity>;
                        SetReportPanel(gM_SB_SDSNBA109000, 1, mdgM_SB_SDSNBA109000);
                    }
                    {
                        // A109010 sets the period label before building its two grids.
                        if (SDSNBA_BZ.A109010 != null)
                        {
                            // Both period bounds use the custom format " yyyy 年 MM 月 dd 日": a
                            // leading space, a four-digit year and a two-digit month and day, each
                            // followed by its character. The two strings are joined with "至".
                            string SSKSRQ = this._SSKSRQ.ToString(" yyyy 年 MM 月 dd 日");
                            string SSJSRQ = this._SSJSRQ.ToString(" yyyy 年 MM 月 dd 日");
                            lbQYSDS_A109010_SKSSQ.Content = SSKSRQ + "至" + SSJSRQ;
                            // Both detail grids turn off add and delete buttons and rebind. Both
                            // are added to reportDictionary before the tab is shown.
                            List<M_SB_SDSNBA109010MX1Entity> var_M_SB_SDSNBA109010MX1 = dicReportData["M_SB_SDSNBA109010MX1"] as List<M_SB_SDSNBA109010MX1Entity>;
                            ReportDataGrid<M_SB_SDSNBA109010MX1Entity> gridM_SB_SDSNBA109010MX1 = ReportHelper.GenerateForm<M_SB_SDSNBA109010MX1Entity>("M_SB_SDSNBA109010MX1", "M_SB_SDSNBA109010MX1", dicCommon["M_SB_SDSNBA109010MX1"].MBNR, var_M_SB_SDSNBA109010MX1, true);
                            gridM_SB_SDSNBA109010MX1.isAddAndDeleteButton = false;
                            gridM_SB_SDSNBA109010MX1.DataBinding(gridM_SB_SDSNBA109010MX1.DataSource);
                            reportDictionary.Add("M_SB_SDSNBA109010MX1", gridM_SB_SDSNBA109010MX1);



                            List<M_SB_SDSNBA109010MX2Entity> var_M_SB_SDSNBA109010MX2 = dicReportData["M_SB_SDSNBA109010MX2"] as List<M_SB_SDSNBA109010MX2Entity>;
                            ReportDataGrid<M_SB_SDSNBA109010MX2Entity> gridM_SB_SDSNBA109010MX2 = ReportHelper.GenerateForm<M_SB_SDSNBA109010MX2Entity>("M_SB_SDSNBA109010MX2", "M_SB_SDSNBA109010MX2", dicCommon["M_SB_SDSNBA109010MX2"].MBNR, var_M_SB_SDSNBA109010MX2, true);
                            gridM_SB_SDSNBA109010MX2.isAddAndDeleteButton = false;
                            gridM_SB_SDSNBA109010MX2.DataBinding(gridM_SB_SDSNBA109010MX2.DataSource);
                            reportDictionary.Add("M_SB_SDSNBA109010MX2", gridM_SB_SDSNBA109010MX2);

                            // The tab field here is named tigM_SB_SDSNBA109010MX1. The two grids
                            // go into gM_SB_SDSNBA109010MX1 at positions 1 and 2.
                            tigM_SB_SDSNBA109010MX1.Visibility = Visibility.Visible;
                            mdgM_SB_SDSNBA109010MX1 = reportDictionary["M_SB_SDSNBA109010MX1"] as ReportDataGrid<M_SB_SDSNBA109010MX1Entity>;
                            SetReportPanel(gM_SB_SDSNBA109010MX1, 1, mdgM_SB_SDSNBA109010MX1);
                            mdgM_SB_SDSNBA109010MX2 = reportDictionary["M_SB_SDSNBA109010MX2"] as ReportDataGrid<M_SB_SDSNBA109010MX2Entity>;
                            SetReportPanel(gM_SB_SDSNBA109010MX1, 2, mdgM_SB_SDSNBA109010MX2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any missing key, null header object or duplicate Add reaches the caller from
                // here. Nothing is rolled back: grids already added stay in reportDictionary, and
                // tabs already made visible stay visible.
                throw ex;
            }

        }

    }
}
