/*
 * Builds the eight report grids of a return form for the current operation node and returns them
 * keyed by table name. For each table it reads saved rows through that table's BLL, filtered by
 * OperationNodeCode, and takes starting rows from the matching template in dTemplate. It copies
 * non-empty saved values onto those rows by position and passes the rows to
 * ReportHelper.GenerateForm to build a ReportDataGrid. The JSXM and MSXMMX1 detail tables grow to
 * fit the saved rows, can be emptied, and can lose their add and delete buttons, while the other
 * six tables keep the template's row count. Tables are built in a fixed order, and each grid is
 * added to the returned dictionary as soon as it is finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.XSSF.UserModel;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        #region ReportLoadingFromAccess
        /// <summary>
        /// 加载申报表各表格数据
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Everything runs in one try block, so any failure ends the whole load, including a
            // missing template key or a row index beyond the template; the catch below passes the
            // failure to the caller, and no partly filled dictionary is returned.
            try
            {
                // The shared collection on ReportHelper is emptied first, even if a later step
                // throws; this method fills only the local dictionary declared next.
                ReportHelper.dLoadingReports.Clear();
                // Result map from table name to its ReportDataGrid, typed as object so that grids
                // of different row types fit in one dictionary; Add throws on a repeated key, so
                // each table name may be added only once per call.
                Dictionary<string, object> dLoadingReports = new Dictionary<string, object>();

                // General Entity
                List<UC_SB_SMALL_ZZSSBTESTZBEntity> ZJEntities = null;

                // Each detail table pairs the list read through its BLL (the UC_SB_ entity) with a
                // grid over the template-row type (the M_ entity); values move from the first into
                // the rows of the second.
                List<UC_SB_SMALL_ZZSSBTESTFB1MX1Entity> FB1MX1Entities = null;
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> FB1MX1dataGrid = null;

                List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity> FB1MX2Entities = null;
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> FB1MX2dataGrid = null;

                List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> FB1MX3Entities = null;
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> FB1MX3dataGrid = null;

                List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity> FB1MX4Entities = null;
                ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> FB1MX4dataGrid = null;

                // JSXM
                List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> JMSBMXB_JSXMEntities = null;
                // The three JMSBMXB tables keep their template-row list in a variable of its own,
                // because the JSXM and MSXMMX1 lists are padded before their grids are built.
                List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> JMSBMXB_JSXMGridEntities = null;
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> dataGridJMSBMXB_JSXM = null;

                // MSXMMX1
                List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> JMSBMXB_MSXMMX1Entities = null;
                List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> JMSBMXB_MSXMMX1GridEntities = null;
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> dataGridJMSBMXB_MSXMMX1 = null;

                // MSXMMX2
                List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> JMSBMXB_MSXMMX2Entities = null;
                List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> JMSBMXB_MSXMMX2GridEntities = null;
                ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> dataGridJMSBMXB_MSXMMX2 = null;

                #region M_SMALL_ZZSSBTESTZB
                // 1. M_SMALL_ZZSSBTESTZB
                ZJEntities = new UC_SB_SMALL_ZZSSBTESTZBBLL().ScreenUC_SB_SMALL_ZZSSBTESTZB(new UC_SB_SMALL_ZZSSBTESTZBEntity() { CZWDBH = OperationNodeCode });
                // Starting rows come from GetTemplate, given the table name and the template's
                // MBNR content; dTemplate's indexer throws KeyNotFoundException when a key is
                // absent, so every table built below needs its entry in dTemplate.
                List<M_SMALL_ZZSSBTESTZBEntity> LJEntities = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR);

                // When the query returns null, the template rows go to the grid untouched; an
                // empty list has the same effect, because the loop body never runs.
                if (ZJEntities != null)
                {
                    // Saved row i is written onto template row i, so the template must have at
                    // least as many rows as the query returns; for example, five saved rows
                    // against a four-row template throw ArgumentOutOfRangeException at index 4,
                    // and the catch passes it on.
                    for (int i = 0; i < ZJEntities.Count; i++)
                    {
                        // 表序号
                        if (!string.IsNullOrEmpty(ZJEntities[i].ZJ))
                        {
                            // Only a non-empty key replaces the template's value; a null or empty
                            // key leaves whatever GetTemplate put there.
                            LJEntities[i].ZJ =Convert.ToString( ZJEntities[i].ZJ);
                        }

                        // 第8栏 一般货物及劳务：本期已缴税额
                        if (ZJEntities[i].BQHWJLW != null)
                        {
                            // Each amount is copied only when non-null and is turned into text,
                            // because the grid row holds these columns as strings; a null amount
                            // keeps the template cell's own text.
                            LJEntities[i].BQHWJLW = ZJEntities[i].BQHWJLW.ToString();
                        }

                        // 第9栏 即征即退货物及劳务：本期已缴税额
                        if (ZJEntities[i].BQBDCHWXZC != null)
                        {
                            LJEntities[i].BQBDCHWXZC = ZJEntities[i].BQBDCHWXZC.ToString();
                        }

                        // 第11栏 一般货物及劳务和即征即退货物及劳务：本年累计已缴税额
                        if (ZJEntities[i].BNHWJLW != null)
                        {
                            LJEntities[i].BNHWJLW = ZJEntities[i].BNHWJLW.ToString();
                        }

                        // 第12栏 本年累计已缴税额-即征即退
                        if (ZJEntities[i].BNBDCHWXZC != null)
                        {
                            LJEntities[i].BNBDCHWXZC = ZJEntities[i].BNBDCHWXZC.ToString();
                        }

                        // 主序号
                        if (ZJEntities[i].CZWDXH != null)
                        {
                            // Unlike the amounts, these four fields are assigned without any
                            // conversion.
                            LJEntities[i].CZWDXH = ZJEntities[i].CZWDXH;
                        }

                        // 续表标记
                        if (ZJEntities[i].LC != null)
                        {
                            LJEntities[i].LC = ZJEntities[i].LC;
                        }

                        // 主管会计姓名
                        if (ZJEntities[i].XM1 != null)
                        {
                            LJEntities[i].XM1 = ZJEntities[i].XM1;
                        }

                        // 主管税务机关受理人姓名
                        if (ZJEntities[i].XM2 != null)
                        {
                            LJEntities[i].XM2 = ZJEntities[i].XM2;
                        }

                        // Every row that received saved values is marked New; template rows past
                        // the query count keep the state GetTemplate gave them.
                        LJEntities[i].BES = BaseEntity.BaseEntityState.New;
                    }
                }

                // GenerateForm gets the table name, the same name with its underscores removed,
                // the template content, the filled rows and the read-only flag; the two helper
                // calls below act on the grid it returns, so they must follow it.
                ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> LJdataGrid = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTZBEntity>
                    ("M_SMALL_ZZSSBTESTZB", "MSMALLZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR, LJEntities, IsReadOnly);

                // Merges the block from column 1, row 0 to column 2, row 1 into one cell, two
                // columns by two rows; only this table gets a merge.
                LJdataGrid.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 },
                        new GridPointEntity() { ColumnPoint = 2, RowPoint = 1 }, false);
                // Sets font size 11 on the cell addressed by "3" and "17"; both coordinates are
                // passed as strings.
                LJdataGrid.SetCellFontSize("3", "17", 11);

                dLoadingReports.Add("M_SMALL_ZZSSBTESTZB", LJdataGrid);
                #endregion

                #region M_SMALL_ZZSSBTESTFB1MX1
                 // 2. M_SMALL_ZZSSBTESTFB1MX1
                FB1MX1Entities = new UC_SB_SMALL_ZZSSBTESTFB1MX1BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX1(new UC_SB_SMALL_ZZSSBTESTFB1MX1Entity() { CZWDBH = OperationNodeCode });
                // The same template overlay as the main table, keyed by "M_SMALL_ZZSSBTESTFB1MX1"
                // in both the template lookup and dTemplate.
                List<M_SMALL_ZZSSBTESTFB1MX1Entity> FB1MX1LJEntities = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR);

                if (FB1MX1Entities != null)
                {
                    // Overlay by position again, so the FB1MX1 template must hold at least
                    // FB1MX1Entities.Count rows.
                    for (int i = 0; i < FB1MX1Entities.Count; i++)
                    {
                        // 4.填报税额
                        if (FB1MX1Entities[i].BQFSE != null)
                        {
                            FB1MX1LJEntities[i].BQFSE = FB1MX1Entities[i].BQFSE.ToString();
                        }

                        // 5.本期抵减税额
                        if (FB1MX1Entities[i].BQKCE != null)
                        {
                            FB1MX1LJEntities[i].BQKCE = FB1MX1Entities[i].BQKCE.ToString();
                        }

                        // 6.期初余额
                        if (FB1MX1Entities[i].QCYE != null)
                        {
                            FB1MX1LJEntities[i].QCYE = FB1MX1Entities[i].QCYE.ToString();
                        }

                        // 7.期末余额
                        if (FB1MX1Entities[i].QMYE != null)
                        {
                            FB1MX1LJEntities[i].QMYE = FB1MX1Entities[i].QMYE.ToString();
                        }

                        // ID
                        if (!string.IsNullOrEmpty(FB1MX1Entities[i].ZJ))
                        {
                            // The key is copied only when non-empty and is written as-is, after
                            // the four amounts.
                            FB1MX1LJEntities[i].ZJ = FB1MX1Entities[i].ZJ;
                        }

                        FB1MX1LJEntities[i].BES = BaseEntity.BaseEntityState.New;
                    }
                }

                // No extra cell settings follow for this grid, so it is added as GenerateForm
                // built it, with IsReadOnly as its only read-only setting.
                FB1MX1dataGrid = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX1Entity>
                    ("M_SMALL_ZZSSBTESTFB1MX1", "MSMALLZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR, FB1MX1LJEntities, IsReadOnly);
                dLoadingReports.Add("M_SMALL_ZZSSBTESTFB1MX1", FB1MX1dataGrid);
                #endregion

                #region M_SMALL_ZZSSBTESTFB1MX2
                // 3. M_SMALL_ZZSSBTESTFB1MX2
                FB1MX2Entities = new UC_SB_SMALL_ZZSSBTESTFB1MX2BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX2(new UC_SB_SMALL_ZZSSBTESTFB1MX2Entity() { CZWDBH = OperationNodeCode });
                // FB1MX2 uses the same four fields as FB1MX4 (BHSXSE, BQKCE, HSXSE, QBHSSR) and
                // the same overlay by position.
                List<M_SMALL_ZZSSBTESTFB1MX2Entity> FB1MX2LJEntities = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR);

                if (FB1MX2Entities != null)
                {
                    // A saved list longer than the FB1MX2 template throws here; no rows are added.
                    for (int i = 0; i < FB1MX2Entities.Count; i++)
                    {
                        // 一
                        if (FB1MX2Entities[i].BHSXSE != null)
                        {
                            FB1MX2LJEntities[i].BHSXSE = FB1MX2Entities[i].BHSXSE.ToString();
                        }

                        // 二
                        if (FB1MX2Entities[i].BQKCE != null)
                        {
                            FB1MX2LJEntities[i].BQKCE = FB1MX2Entities[i].BQKCE.ToString();
                        }

                        // 三
                        if (FB1MX2Entities[i].HSXSE != null)
                        {
                            FB1MX2LJEntities[i].HSXSE = FB1MX2Entities[i].HSXSE.ToString();
                        }

                        // 四
                        if (FB1MX2Entities[i].QBHSSR != null)
                        {
                            FB1MX2LJEntities[i].QBHSSR = FB1MX2Entities[i].QBHSSR.ToString();
                        }

                        // ID
                        if (!string.IsNullOrEmpty(FB1MX2Entities[i].ZJ))
                        {
                            FB1MX2LJEntities[i].ZJ = FB1MX2Entities[i].ZJ;
                        }

                        FB1MX2LJEntities[i].BES = BaseEntity.BaseEntityState.New;
                    }
                }

                FB1MX2dataGrid = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX2Entity>
                    ("M_SMALL_ZZSSBTESTFB1MX2", "MSMALLZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR, FB1MX2LJEntities, IsReadOnly);
                dLoadingReports.Add("M_SMALL_ZZSSBTESTFB1MX2", FB1MX2dataGrid);
                #endregion

                #region M_SMALL_ZZSSBTESTFB1MX3
                // 4. M_SMALL_ZZSSBTESTFB1MX3
                FB1MX3Entities = new UC_SB_SMALL_ZZSSBTESTFB1MX3BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX3(new UC_SB_SMALL_ZZSSBTESTFB1MX3Entity() { CZWDBH = OperationNodeCode });
                // FB1MX3 has the same fields as FB1MX1 and is filled the same way.
                List<M_SMALL_ZZSSBTESTFB1MX3Entity> FB1MX3LJEntities = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR);

                if (FB1MX3Entities != null)
                {
                    for (int i = 0; i < FB1MX3Entities.Count; i++)
                    {
                        // 4.填报税额
                        if (FB1MX3Entities[i].BQFSE != null)
                        {
                            FB1MX3LJEntities[i].BQFSE = FB1MX3Entities[i].BQFSE.ToString();
                        }

                        // 5.本期抵减税额
                        if (FB1MX3Entities[i].BQKCE != null)
                        {
                            FB1MX3LJEntities[i].BQKCE = FB1MX3Entities[i].BQKCE.ToString();
                        }

                        // 6.期初余额
                        if (FB1MX3Entities[i].QCYE != null)
                        {
                            FB1MX3LJEntities[i].QCYE = FB1MX3Entities[i].QCYE.ToString();
                        }

                        // 7.期末余额
                        if (FB1MX3Entities[i].QMYE != null)
                        {
                            FB1MX3LJEntities[i].QMYE = FB1MX3Entities[i].QMYE.ToString();
                        }

                        // ID
                        if (!string.IsNullOrEmpty(FB1MX3Entities[i].ZJ))
                        {
                            FB1MX3LJEntities[i].ZJ = FB1MX3Entities[i].ZJ;
                        }

                        FB1MX3LJEntities[i].BES = BaseEntity.BaseEntityState.New;
                    }
                }

                FB1MX3dataGrid = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX3Entity>
                    ("M_SMALL_ZZSSBTESTFB1MX3", "MSMALLZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR, FB1MX3LJEntities, IsReadOnly);
                // Locks the single cell addressed as "1,0" after the grid is built, so that cell
                // stays read-only even when IsReadOnly is false; the call needs the grid that
                // GenerateForm returned.
                FB1MX3dataGrid.SetCellIsReadOnly("1,0", true);
                dLoadingReports.Add("M_SMALL_ZZSSBTESTFB1MX3", FB1MX3dataGrid);
                #endregion

                #region M_SMALL_ZZSSBTESTFB1MX4
                 // 5. M_SMALL_ZZSSBTESTFB1MX4
                FB1MX4Entities = new UC_SB_SMALL_ZZSSBTESTFB1MX4BLL().ScreenUC_SB_SMALL_ZZSSBTESTFB1MX4(new UC_SB_SMALL_ZZSSBTESTFB1MX4Entity() { CZWDBH = OperationNodeCode });
                // FB1MX4 is filled like FB1MX2, with the same four fields.
                List<M_SMALL_ZZSSBTESTFB1MX4Entity> FB1MX4LJEntities = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR);

                if (FB1MX4Entities != null)
                {
                    for (int i = 0; i < FB1MX4Entities.Count; i++)
                    {
                        // 一
                        if (FB1MX4Entities[i].BHSXSE != null)
                        {
                            // Convert.ToString is used here where the FB1MX2 block calls ToString;
                            // because null values are already skipped, both give the same text.
                            FB1MX4LJEntities[i].BHSXSE = Convert.ToString(FB1MX4Entities[i].BHSXSE);
                        }

                        // 二
                        if (FB1MX4Entities[i].BQKCE != null)
                        {
                            FB1MX4LJEntities[i].BQKCE = Convert.ToString(FB1MX4Entities[i].BQKCE);
                        }

                        // 三
                        if (FB1MX4Entities[i].HSXSE != null)
                        {
                            FB1MX4LJEntities[i].HSXSE = Convert.ToString(FB1MX4Entities[i].HSXSE);
                        }

                        // 四
                        if (FB1MX4Entities[i].QBHSSR != null)
                        {
                            FB1MX4LJEntities[i].QBHSSR = Convert.ToString(FB1MX4Entities[i].QBHSSR);
                        }

                        // ID
                        if (!string.IsNullOrEmpty(FB1MX4Entities[i].ZJ))
                        {
                            FB1MX4LJEntities[i].ZJ = FB1MX4Entities[i].ZJ;
                        }

                        FB1MX4LJEntities[i].BES = BaseEntity.BaseEntityState.New;
                    }
                }

                FB1MX4dataGrid = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX4Entity>
                    ("M_SMALL_ZZSSBTESTFB1MX4", "MSMALLZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR, FB1MX4LJEntities, IsReadOnly);
                dLoadingReports.Add("M_SMALL_ZZSSBTESTFB1MX4", FB1MX4dataGrid);
                #endregion

                #region M_SMALL_ZZSSBTESTJMSBMXB_JSXM
                // JSXM

                JMSBMXB_JSXMEntities = new UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL().ScreenUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(new UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity() { CZWDBH = OperationNodeCode });
                // The JSXM detail table also starts from its template rows, but unlike the fixed
                // tables it is resized to match the saved data.
                JMSBMXB_JSXMGridEntities = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR);

                if (JMSBMXB_JSXMEntities != null)
                {
                    // Pads the row list with blank rows until it is as long as the saved list, so
                    // the index loop below cannot run past the end; for example, a 1-row template
                    // and 3 saved rows gain 2 blank rows, giving 3. When the template already has
                    // more rows, nothing is removed and the extra template rows stay.
                    while (JMSBMXB_JSXMGridEntities.Count < JMSBMXB_JSXMEntities.Count)
                    {
                        JMSBMXB_JSXMGridEntities.Add(new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity());
                    }

                    // Appended blank rows are filled the same way as template rows, so after the
                    // loop rows 0 to Count-1 all hold saved data.
                    for (int i = 0; i < JMSBMXB_JSXMEntities.Count; i++)
                    {
                        // 本期发生额
                        if (!string.IsNullOrEmpty(JMSBMXB_JSXMEntities[i].BQFSE))
                        {
                            JMSBMXB_JSXMGridEntities[i].BQFSE = JMSBMXB_JSXMEntities[i].BQFSE;
                        }

                        // 本期实际缴纳金额
                        if (!string.IsNullOrEmpty(JMSBMXB_JSXMEntities[i].BQSJDJSE))
                        {
                            JMSBMXB_JSXMGridEntities[i].BQSJDJSE = JMSBMXB_JSXMEntities[i].BQSJDJSE;
                        }

                        // 本期应抵金额
                        if (!string.IsNullOrEmpty(JMSBMXB_JSXMEntities[i].BQYDJSE))
                        {
                            JMSBMXB_JSXMGridEntities[i].BQYDJSE = JMSBMXB_JSXMEntities[i].BQYDJSE;
                        }

                        // ID
                        if (JMSBMXB_JSXMEntities[i].CZWDXH != null)
                        {
                            // CZWDXH becomes the grid's integer ID through Convert.ToInt32, which
                            // throws if the value cannot be converted; that ends the whole load
                            // through the catch.
                            JMSBMXB_JSXMGridEntities[i].ID = Convert.ToInt32(JMSBMXB_JSXMEntities[i].CZWDXH);
                        }

                        //减税性质代码
                        if (!string.IsNullOrEmpty(JMSBMXB_JSXMEntities[i].JSXZDM))
                        {
                            JMSBMXB_JSXMGridEntities[i].JSXZDM = JMSBMXB_JSXMEntities[i].JSXZDM;
                        }

                        //减税性质名称
                        if (!string.IsNullOrEmpty(JMSBMXB_JSXMEntities[i].JSXZMC))
                        {
                            JMSBMXB_JSXMGridEntities[i].JSXZMC = JMSBMXB_JSXMEntities[i].JSXZMC;
                        }

                        // 栏次
                        if (!string.IsNullOrEmpty(JMSBMXB_JSXMEntities[i].LC))
                        {
                            JMSBMXB_JSXMGridEntities[i].LC = JMSBMXB_JSXMEntities[i].LC;
                        }

                        // 期初余额
                        if (!string.IsNullOrEmpty(JMSBMXB_JSXMEntities[i].QCYE))
                        {
                            JMSBMXB_JSXMGridEntities[i].QCYE = JMSBMXB_JSXMEntities[i].QCYE;
                        }

                        // 期末余额
                        if (!string.IsNullOrEmpty(JMSBMXB_JSXMEntities[i].QMYE))
                        {
                            JMSBMXB_JSXMGridEntities[i].QMYE = JMSBMXB_JSXMEntities[i].QMYE;
                        }

                        // ID
                        if (!string.IsNullOrEmpty(JMSBMXB_JSXMEntities[i].ZJ))
                        {
                            JMSBMXB_JSXMGridEntities[i].ZJ = JMSBMXB_JSXMEntities[i].ZJ;
                        }

                        // Each row with saved data is marked New, including rows appended by the
                        // padding loop.
                        JMSBMXB_JSXMGridEntities[i].BES = BaseEntity.BaseEntityState.New;
                    }
                }

                // Built over the padded list, so when the query returned a list the grid starts
                // with the larger of the template row count and the saved row count.
                dataGridJMSBMXB_JSXM = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>
                    ("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", "MSMALLZZSSBTESTJMSBMXBJSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR, JMSBMXB_JSXMGridEntities, IsReadOnly);

                // A null query result empties the grid completely, removing even the template
                // rows, while an empty but non-null list keeps them, so "no result" and "zero
                // rows" display differently; the clear acts on the DataSource GenerateForm just
                // filled, so it must come after the build.
                if (JMSBMXB_JSXMEntities == null)
                {
                    dataGridJMSBMXB_JSXM.DataSource.Clear();
                }

                // When MonthStatus equals 1, the grid's add and delete buttons are turned off, so
                // rows cannot be added or removed.
                if (MonthStatus == 1)
                {
                    dataGridJMSBMXB_JSXM.isAddAndDeleteButton = false;
                }

                // Binding is redone after the possible clear and the button change, using the
                // grid's own DataSource, so that the displayed rows match the emptied or unchanged
                // source.
                dataGridJMSBMXB_JSXM.DataBinding(dataGridJMSBMXB_JSXM.DataSource);
                dLoadingReports.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", dataGridJMSBMXB_JSXM);
                #endregion

                #region M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1
                // MSXMMX1

                JMSBMXB_MSXMMX1Entities = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL().ScreenUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1(new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity() { CZWDBH = OperationNodeCode });
                // MSXMMX1 follows the JSXM steps: pad the template rows to the saved count,
                // overlay by position, clear on a null result, drop the buttons when MonthStatus
                // is 1, and rebind.
                JMSBMXB_MSXMMX1GridEntities = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR);


                if (JMSBMXB_MSXMMX1Entities != null)
                {
                    // The same padding as for JSXM: with 2 template rows and 5 saved rows, 3 blank
                    // rows are added before the loop.
                    while (JMSBMXB_MSXMMX1GridEntities.Count < JMSBMXB_MSXMMX1Entities.Count)
                    {
                        JMSBMXB_MSXMMX1GridEntities.Add(new M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity());
                    }

                    for (int i = 0; i < JMSBMXB_MSXMMX1Entities.Count; i++)
                    {
                        // ID
                        if (JMSBMXB_MSXMMX1Entities[i].CZWDXH != null)
                        {
                            // Convert.ToInt32 again, so a CZWDXH value that cannot be converted
                            // fails the whole load.
                            JMSBMXB_MSXMMX1GridEntities[i].ID = Convert.ToInt32(JMSBMXB_MSXMMX1Entities[i].CZWDXH);
                        }

                        // 免税性质代码
                        if (!string.IsNullOrEmpty(JMSBMXB_MSXMMX1Entities[i].MSXZDM))
                        {
                            JMSBMXB_MSXMMX1GridEntities[i].MSXZDM = JMSBMXB_MSXMMX1Entities[i].MSXZDM;
                        }

                        // 免税性质名称
                        if (!string.IsNullOrEmpty(JMSBMXB_MSXMMX1Entities[i].MSXZMC))
                        {
                            JMSBMXB_MSXMMX1GridEntities[i].MSXZMC = JMSBMXB_MSXMMX1Entities[i].MSXZMC;
                        }

                        // 扣除后免税性质金额
                        if (!string.IsNullOrEmpty(JMSBMXB_MSXMMX1Entities[i].KCHMSXSE))
                        {
                            JMSBMXB_MSXMMX1GridEntities[i].KCHMSXSE = JMSBMXB_MSXMMX1Entities[i].KCHMSXSE;
                        }

                        // 免税性质金额
                        if (!string.IsNullOrEmpty(JMSBMXB_MSXMMX1Entities[i].MSE))
                        {
                            JMSBMXB_MSXMMX1GridEntities[i].MSE = JMSBMXB_MSXMMX1Entities[i].MSE;
                        }

                        // 栏次
                        if(!string.IsNullOrEmpty(JMSBMXB_MSXMMX1Entities[i].LC))
                        {
                             JMSBMXB_MSXMMX1GridEntities[i].LC = JMSBMXB_MSXMMX1Entities[i].LC;
                        }

                        //减项性质金额
                        if (!string.IsNullOrEmpty(JMSBMXB_MSXMMX1Entities[i].JXSE))
                        {
                            JMSBMXB_MSXMMX1GridEntities[i].JXSE = JMSBMXB_MSXMMX1Entities[i].JXSE;
                        }

                        // 实际抵减金额
                        if (!string.IsNullOrEmpty(JMSBMXB_MSXMMX1Entities[i].SJKCJE))
                        {
                            JMSBMXB_MSXMMX1GridEntities[i].SJKCJE = JMSBMXB_MSXMMX1Entities[i].SJKCJE;
                        }

                        // 免征销售额
                        if (!string.IsNullOrEmpty(JMSBMXB_MSXMMX1Entities[i].MZXSE))
                        {
                            JMSBMXB_MSXMMX1GridEntities[i].MZXSE = JMSBMXB_MSXMMX1Entities[i].MZXSE;
                        }

                        // ID
                        if (!string.IsNullOrEmpty(JMSBMXB_MSXMMX1Entities[i].ZJ))
                        {
                            JMSBMXB_MSXMMX1GridEntities[i].ZJ = JMSBMXB_MSXMMX1Entities[i].ZJ;
                        }

                        // Rows appended by the padding loop are marked New here along with the
                        // template rows.
                        JMSBMXB_MSXMMX1GridEntities[i].BES = BaseEntity.BaseEntityState.New;
                    }
                }

                dataGridJMSBMXB_MSXMMX1 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>
                            ("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", "MSMALLZZSSBTESTJMSBMXBMSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR, JMSBMXB_MSXMMX1GridEntities, IsReadOnly);

                // As with JSXM, only a null result clears the grid; a zero-length list keeps the
                // template rows.
                if (JMSBMXB_MSXMMX1Entities == null)
                {
                    dataGridJMSBMXB_MSXMMX1.DataSource.Clear();
                }

                if (MonthStatus == 1)
                {
                    dataGridJMSBMXB_MSXMMX1.isAddAndDeleteButton = false;
                }

                // Rebinding after the clear and the button change lets the grid show the current
                // DataSource.
                dataGridJMSBMXB_MSXMMX1.DataBinding(dataGridJMSBMXB_MSXMMX1.DataSource);
                dLoadingReports.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", dataGridJMSBMXB_MSXMMX1);
                #endregion

                #region M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2
                // MSXMMX2
                JMSBMXB_MSXMMX2Entities = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL().ScreenUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2(new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity() { CZWDBH = OperationNodeCode });
                // MSXMMX2 is not padded, cleared or given the button rule, so it behaves like the
                // fixed tables.
                JMSBMXB_MSXMMX2GridEntities = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR);

                if (JMSBMXB_MSXMMX2Entities != null)
                {

                    // Rows are overlaid by position with no padding, so the MSXMMX2 template must
                    // have at least as many rows as the saved list; 3 template rows and 4 saved
                    // rows throw at index 3.
                    for (int i = 0; i < JMSBMXB_MSXMMX2Entities.Count; i++)
                    {
                        // ID
                        if (JMSBMXB_MSXMMX2Entities[i].CZWDXH != null)
                        {
                            // The same integer conversion of CZWDXH into ID as in the other two
                            // JMSBMXB tables.
                            JMSBMXB_MSXMMX2GridEntities[i].ID = Convert.ToInt32(JMSBMXB_MSXMMX2Entities[i].CZWDXH);
                        }

                        // 项目
                        if (!string.IsNullOrEmpty(JMSBMXB_MSXMMX2Entities[i].XM))
                        {
                            JMSBMXB_MSXMMX2GridEntities[i].XM = JMSBMXB_MSXMMX2Entities[i].XM;
                        }

                        // 扣除后免税性质金额
                        if (!string.IsNullOrEmpty(JMSBMXB_MSXMMX2Entities[i].KCHMSXSE))
                        {
                            JMSBMXB_MSXMMX2GridEntities[i].KCHMSXSE = JMSBMXB_MSXMMX2Entities[i].KCHMSXSE;
                        }

                        // 免税性质金额
                        if (!string.IsNullOrEmpty(JMSBMXB_MSXMMX2Entities[i].MSE))
                        {
                            JMSBMXB_MSXMMX2GridEntities[i].MSE = JMSBMXB_MSXMMX2Entities[i].MSE;
                        }

                        // 免征销售额
                        if (!string.IsNullOrEmpty(JMSBMXB_MSXMMX2Entities[i].MZXSE))
                        {
                            JMSBMXB_MSXMMX2GridEntities[i].MZXSE = JMSBMXB_MSXMMX2Entities[i].MZXSE;
                        }

                        // 实际抵减金额
                        if (!string.IsNullOrEmpty(JMSBMXB_MSXMMX2Entities[i].SJKCJE))
                        {
                            JMSBMXB_MSXMMX2GridEntities[i].SJKCJE = JMSBMXB_MSXMMX2Entities[i].SJKCJE;
                        }

                        // 免征销售额
                        if (!string.IsNullOrEmpty(JMSBMXB_MSXMMX2Entities[i].MZXSE))
                        {
                            JMSBMXB_MSXMMX2GridEntities[i].MZXSE = JMSBMXB_MSXMMX2Entities[i].MZXSE;
                        }

                        // ID
                        if (!string.IsNullOrEmpty(JMSBMXB_MSXMMX2Entities[i].ZJ))
                        {
                            JMSBMXB_MSXMMX2GridEntities[i].ZJ = JMSBMXB_MSXMMX2Entities[i].ZJ;
                        }

                        // Rows that received saved data are marked New; template rows beyond the
                        // saved count keep their state.
                        JMSBMXB_MSXMMX2GridEntities[i].BES = BaseEntity.BaseEntityState.New;
                    }
                }

                // Built and added with no extra cell settings or binding call, unlike the two
                // detail tables above.
                dataGridJMSBMXB_MSXMMX2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>
                    ("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", "MSMALLZZSSBTESTJMSBMXBMSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR, JMSBMXB_MSXMMX2GridEntities, IsReadOnly);
                dLoadingReports.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", dataGridJMSBMXB_MSXMMX2);
                #endregion

                // Holds eight grids when every step succeeds, added in build order: the main
                // table, FB1MX1 to FB1MX4, JSXM, MSXMMX1 and MSXMMX2.
                return dLoadingReports;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception, so the caller sees the same exception object and
                // receives no dictionary.
                throw ex;
            }
        }
        #endregion
    }
}
