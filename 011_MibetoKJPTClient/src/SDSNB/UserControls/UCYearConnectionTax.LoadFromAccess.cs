/*
 * Fills this report control from stored data when it loads. ReportLoadingFromAccess queries each
 * report table through its own BLL class, always filtered by CZWDBH set from WorkUnitCode. Header
 * tables write their first record straight into labels, radio buttons, a check box and a text box.
 * Row tables lay the stored rows over a row template parsed from the MBNR text in dTemplate, and
 * pass the result with IsReadOnly to ReportHelper.GenerateForm. Each resulting grid goes into the
 * returned dictionary under its table name, after ReportHelper.dLoadingReports has been emptied at
 * the start of the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCYearConnectionTax.xaml 的交互逻辑
    /// 企业年度关联业务往来报告表
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary>
        /// 从Access加载表单报表
        /// </summary>
        private Dictionary<string, Object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {


            // Builds every grid of the form in one pass and returns 23 of them, one per row table,
            // keyed by table name; the two header tables and 007BT only set controls and add no
            // entry. dTemplate must hold an entry for each of those 23 names, because each is read
            // with the Dictionary<string, ...> indexer, which throws KeyNotFoundException for a
            // missing key. IsReadOnly is passed unchanged to every GenerateForm call, so all grids
            // built here share the same editability.
            try
            {
                // Emptied before any table is read, so nothing an earlier load left in this shared
                // ReportHelper collection is still there while this call reads the tables and
                // builds the grids.
                ReportHelper.dLoadingReports.Clear();
                // Collects one grid per table, keyed by the same table name passed to GetTemplate
                // and GenerateForm. Dictionary.Add throws ArgumentException on a repeated key, so
                // each name can be added only once per call, and calling the method again starts
                // from a new, empty dictionary.
                var packingList = new Dictionary<string, object>();

                #region 企业年度关联业务往来报告表

                // Header record of the report. A null result means nothing is stored for this work
                // unit; the whole block is then skipped and every header control keeps whatever it
                // already shows.
                var ucQYNDGLYWWLBTEntities = new UC_SB_NDGLYWWLBTBLL().ScreenUC_SB_NDGLYWWLBT(
                    new UC_SB_NDGLYWWLBTEntity() { CZWDBH = WorkUnitCode });
                if (ucQYNDGLYWWLBTEntities != null)
                {
                    // Only the record at index 0 is read and any further records are ignored. The
                    // code checks for null but not for count, so when the query returns a list it
                    // needs at least one element; a non-null empty list would make this index
                    // throw and end the load.
                    LabelTaxYear.Content = ucQYNDGLYWWLBTEntities[0].SSND;
                    LabelTaxpayerName.Content = ucQYNDGLYWWLBTEntities[0].QYSBMC;
                    LabelTaxpayerId.Content = ucQYNDGLYWWLBTEntities[0].QYSBBH;
                    LabelLegalRepresentative.Content = ucQYNDGLYWWLBTEntities[0].FDDBR;
                    LabelContact.Content = ucQYNDGLYWWLBTEntities[0].LXDH;
                    //加上判断条件，因开发没有说明具体业务逻辑
                    if (!string.IsNullOrEmpty(ucQYNDGLYWWLBTEntities[0].BBTBRQ))
                    {
                        // Only a non-empty BBTBRQ is converted. Convert.ToDateTime parses with the
                        // current culture and throws FormatException on text it cannot read. The
                        // format writes a four-digit year, then a two-digit month and a two-digit
                        // day, each followed by its literal character; a day of 5 in month 3
                        // therefore appears as 03 and 05.
                        this.LabelFilingDate.Content = Convert.ToDateTime(ucQYNDGLYWWLBTEntities[0].BBTBRQ).ToString("yyyy年MM月dd日");
                    }

                    // Only the exact value "0" checks LinkedRadioButton. Any other value,
                    // including null, leaves the button as it was, because nothing here sets
                    // IsChecked to false.
                    if (ucQYNDGLYWWLBTEntities[0].CZDWZFKXQK == "0")
                        this.LinkedRadioButton.IsChecked = true;
                }

                // Row data for table 001. The stored rows come from the BLL query; the template
                // rows come from GetTemplate parsing the MBNR text held for this table in
                // dTemplate. Stored rows are then laid over template rows by position, stored row
                // i onto template row i.
                var ucQYNDGLYWWL001entities = new UC_SB_NDGLYWWL001BLL().ScreenUC_SB_NDGLYWWL001(new UC_SB_NDGLYWWL001Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL001entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL001Entity>("M_SB_NDGLYWWL001", dTemplate["M_SB_NDGLYWWL001"].MBNR);
                if (ucQYNDGLYWWL001entities != null)
                {
                    // Pads the template so every stored row has a slot before the indexed writes
                    // below. With 3 template rows and 5 stored rows, two blank entities are
                    // appended and both lists end at 5. When the template is already as long or
                    // longer, nothing is added, and extra template rows remain and are shown.
                    while (mQYNDGLYWWL001entities.Count < ucQYNDGLYWWL001entities.Count)
                    {
                        mQYNDGLYWWL001entities.Add(new M_SB_NDGLYWWL001Entity());
                    }
                    // Each field is copied only when the stored value is non-empty, so a blank
                    // stored column keeps the template's own value for that row instead of
                    // overwriting it with nothing.
                    for (int i = 0; i < ucQYNDGLYWWL001entities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL001entities[i].DZ))
                        {
                            mQYNDGLYWWL001entities[i].DZ = ucQYNDGLYWWL001entities[i].DZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL001entities[i].FDDBR))
                        {
                            mQYNDGLYWWL001entities[i].FDDBR = ucQYNDGLYWWL001entities[i].FDDBR;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL001entities[i].GJDQ))
                        {
                            // The stored GJDQ is used as a key into Initdic. The looked-up text
                            // replaces GJDQ on the row, while dicXZGJDQ receives a new one-entry
                            // dictionary from the stored key to that text, so the row carries both
                            // the key and the text it stands for.
                            var resultGJDQ = Initdic[ucQYNDGLYWWL001entities[i].GJDQ];
                            var dicXZGJDQ = new Dictionary<string, string>();
                            dicXZGJDQ.Add(ucQYNDGLYWWL001entities[i].GJDQ, resultGJDQ);
                            mQYNDGLYWWL001entities[i].dicXZGJDQ = dicXZGJDQ;
                            mQYNDGLYWWL001entities[i].GJDQ = resultGJDQ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL001entities[i].GLFMC))
                        {
                            mQYNDGLYWWL001entities[i].GLFMC = ucQYNDGLYWWL001entities[i].GLFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL001entities[i].GLGXLX))
                        {
                            // The stored GLGXLX feeds two calls: GetGLLXKeyandValue, given
                            // InitGLLXdic, builds the dictionary kept in dicXZGLLX, and
                            // Common.GetGLLXValue gives the value that replaces GLGXLX on the row.
                            // Both read the stored row, not the template row, so the order of the
                            // two assignments below does not change their results.
                            Dictionary<string, string> dic = GetGLLXKeyandValue(ucQYNDGLYWWL001entities[i].GLGXLX, InitGLLXdic);
                            var Glgxlx = Common.GetGLLXValue(ucQYNDGLYWWL001entities[i].GLGXLX);
                            mQYNDGLYWWL001entities[i].GLGXLX = Glgxlx;
                            mQYNDGLYWWL001entities[i].dicXZGLLX = dic;
                        }
                        if (ucQYNDGLYWWL001entities[i].CZWDXH != null)
                        {
                            // CZWDXH is tested for null rather than emptiness. A non-null value
                            // passes through Convert.ToInt32 into ID, which throws if the value
                            // cannot be read as an int, ending the load.
                            mQYNDGLYWWL001entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL001entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL001entities[i].NSRSBH))
                        {
                            mQYNDGLYWWL001entities[i].NSRSBH = ucQYNDGLYWWL001entities[i].NSRSBH;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL001entities[i].ZJ))
                        {
                            mQYNDGLYWWL001entities[i].ZJ = ucQYNDGLYWWL001entities[i].ZJ;
                        }
                        // Set after every copy in the row, so each row written from stored data
                        // leaves the loop with state UnChanged whatever the assignments above did.
                        // Template rows past the stored count are not visited and keep the state
                        // GetTemplate gave them.
                        mQYNDGLYWWL001entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                // GenerateForm receives the table name and MBNR already used for the template, the
                // form name, the filled list and IsReadOnly, and returns the grid object whose
                // DataSource and Refresh are used just below and which is stored in the
                // dictionary.
                var gridControlMqyndglywwl001Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL001Entity>("M_SB_NDGLYWWL001",
                    "MSBNDGLYWWL001", dTemplate["M_SB_NDGLYWWL001"].MBNR, mQYNDGLYWWL001entities, IsReadOnly);
                // With a null result the grid is built from the bare template and then emptied and
                // refreshed, so this table shows no rows rather than the template's blank ones. A
                // non-null empty list does not reach here; its template rows stay, since the
                // padding and copy loops do nothing for it.
                if (ucQYNDGLYWWL001entities == null)
                {
                    gridControlMqyndglywwl001Entity.DataSource.Clear();
                    gridControlMqyndglywwl001Entity.Refresh();
                }

                // Added whether or not any rows were found. The key is the same name used for the
                // template, so a caller can look up a grid by table name.
                packingList.Add("M_SB_NDGLYWWL001", gridControlMqyndglywwl001Entity);
                #endregion

                #region 2基本交易
                // Header values of section 2. Each control is set only on an exact string match,
                // and a null result skips the block so every control keeps its current state.
                var ucQYNDGLYWWL002BTEntities = new UC_SB_NDGLYWWL002BTBLL().ScreenUC_SB_NDGLYWWL002BT(
                       new UC_SB_NDGLYWWL002BTEntity() { CZWDBH = WorkUnitCode });
                if (ucQYNDGLYWWL002BTEntities != null)
                {
                    // "0" checks RadioAdvanceProvisionYes and "1" checks RadioAdvanceProvisionNo.
                    // Any other value checks neither, and neither branch unchecks the other
                    // button.
                    if (ucQYNDGLYWWL002BTEntities[0].SFAYQZBLTQZL == "0")
                        this.RadioAdvanceProvisionYes.IsChecked = true;
                    if (ucQYNDGLYWWL002BTEntities[0].SFAYQZBLTQZL == "1")
                        this.RadioAdvanceProvisionNo.IsChecked = true;

                    // Only "0" checks CheckYearNotApplicable; no branch unchecks it.
                    if (ucQYNDGLYWWL002BTEntities[0].MCZBTQZL == "0")
                        this.CheckYearNotApplicable.IsChecked = true;

                    // Same pattern as SFAYQZBLTQZL: "0" checks RadioCostSharingYes, "1" checks
                    // RadioCostSharingNo, and any other value changes nothing.
                    if (ucQYNDGLYWWL002BTEntities[0].BNDSFQDCBFTXY == "0")
                        this.RadioCostSharingYes.IsChecked = true;
                    if (ucQYNDGLYWWL002BTEntities[0].BNDSFQDCBFTXY == "1")
                        this.RadioCostSharingNo.IsChecked = true;
                }
                // Detail rows of section 2. Unlike table 001 there is no padding loop, so the
                // template must already have at least as many rows as the query returns; a stored
                // row past the template's last row would put the index out of range.
                var ucQYNDGLYWWL002Mxentities = new UC_SB_NDGLYWWL002MXBLL().ScreenUC_SB_NDGLYWWL002MX(new UC_SB_NDGLYWWL002MXEntity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL002MXentities = ReportHelper.GetTemplate<M_SB_NDGLYWWL002MXEntity>("M_SB_NDGLYWWL002MX", dTemplate["M_SB_NDGLYWWL002MX"].MBNR);
                if (ucQYNDGLYWWL002Mxentities != null)
                {
                    // Runs over the stored rows only. Template rows past the stored count keep
                    // their template values and state, which is how this fixed-row table keeps its
                    // full set of rows when fewer are stored.
                    for (int i = 0; i < ucQYNDGLYWWL002Mxentities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL002Mxentities[i].GLJYBL))
                        {
                            mQYNDGLYWWL002MXentities[i].GLJYBL = ucQYNDGLYWWL002Mxentities[i].GLJYBL;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL002Mxentities[i].GLJYJE))
                        {
                            mQYNDGLYWWL002MXentities[i].GLJYJE = ucQYNDGLYWWL002Mxentities[i].GLJYJE;
                        }
                        if (ucQYNDGLYWWL002Mxentities[i].CZWDXH != null)
                        {
                            mQYNDGLYWWL002MXentities[i].ID = Convert.ToInt32(ucQYNDGLYWWL002Mxentities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL002Mxentities[i].JNGLJYBL))
                        {
                            mQYNDGLYWWL002MXentities[i].JNGLJYBL = ucQYNDGLYWWL002Mxentities[i].JNGLJYBL;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL002Mxentities[i].JNGLJYBL2))
                        {
                            mQYNDGLYWWL002MXentities[i].JNGLJYBL2 = ucQYNDGLYWWL002Mxentities[i].JNGLJYBL2;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL002Mxentities[i].JNGLJYJE))
                        {
                            mQYNDGLYWWL002MXentities[i].JNGLJYJE = ucQYNDGLYWWL002Mxentities[i].JNGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL002Mxentities[i].JWGLJYBL))
                        {
                            mQYNDGLYWWL002MXentities[i].JWGLJYBL = ucQYNDGLYWWL002Mxentities[i].JWGLJYBL;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL002Mxentities[i].JWGLJYBL2))
                        {
                            mQYNDGLYWWL002MXentities[i].JWGLJYBL2 = ucQYNDGLYWWL002Mxentities[i].JWGLJYBL2;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL002Mxentities[i].JWGLJYJE))
                        {
                            mQYNDGLYWWL002MXentities[i].JWGLJYJE = ucQYNDGLYWWL002Mxentities[i].JWGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL002Mxentities[i].JYLX))
                        {
                            mQYNDGLYWWL002MXentities[i].JYLX = ucQYNDGLYWWL002Mxentities[i].JYLX;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL002Mxentities[i].JYZJE))
                        {
                            mQYNDGLYWWL002MXentities[i].JYZJE = ucQYNDGLYWWL002Mxentities[i].JYZJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL002Mxentities[i].ZJ))
                        {
                            mQYNDGLYWWL002MXentities[i].ZJ = ucQYNDGLYWWL002Mxentities[i].ZJ;
                        }
                        // Set after all copies, as in table 001, so each row written from stored
                        // data ends marked UnChanged.
                        mQYNDGLYWWL002MXentities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                // No clear step follows for this table, so with a null result the grid shows the
                // template rows just as GetTemplate produced them.
                var gridControlQYNDGLYWWL002MxEntity = ReportHelper.GenerateForm<M_SB_NDGLYWWL002MXEntity>("M_SB_NDGLYWWL002MX",
                    "MSBNDGLYWWL002MX", dTemplate["M_SB_NDGLYWWL002MX"].MBNR, mQYNDGLYWWL002MXentities, IsReadOnly);
                packingList.Add("M_SB_NDGLYWWL002MX", gridControlQYNDGLYWWL002MxEntity);
                #endregion

                #region 3wzjyw

                #region 3.1无形资产使用权费用

                // Section 3.1 is a fixed-row table: no padding and no clear step. The template
                // decides how many rows appear, the stored rows fill them by position, and the
                // template must be at least as long as the stored list.
                var ucQYNDGLYWWL003MX1Entities = new UC_SB_NDGLYWWL003MX1BLL().ScreenUC_SB_NDGLYWWL003MX1(
                    new UC_SB_NDGLYWWL003MX1Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL003MX1Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX1Entity>("M_SB_NDGLYWWL003MX1", dTemplate["M_SB_NDGLYWWL003MX1"].MBNR);
                if (ucQYNDGLYWWL003MX1Entities != null)
                {
                    for (int i = 0; i < ucQYNDGLYWWL003MX1Entities.Count; i++)
                    {
                        if (ucQYNDGLYWWL003MX1Entities[i].CZWDXH != null)
                        {
                            // A non-null CZWDXH becomes the row's ID through Convert.ToInt32,
                            // which throws when the value cannot be read as an int.
                            mQYNDGLYWWL003MX1Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL003MX1Entities[i].CZWDXH);
                        }
                        // JE1, JE2, XMMC1 to XMMC6 and ZJ are each copied only when non-empty, so
                        // any blank stored column keeps the template's text in that cell of the
                        // row.
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX1Entities[i].JE1))
                        {
                            mQYNDGLYWWL003MX1Entities[i].JE1 = ucQYNDGLYWWL003MX1Entities[i].JE1;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX1Entities[i].JE2))
                        {
                            mQYNDGLYWWL003MX1Entities[i].JE2 = ucQYNDGLYWWL003MX1Entities[i].JE2;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX1Entities[i].XMMC1))
                        {
                            mQYNDGLYWWL003MX1Entities[i].XMMC1 = ucQYNDGLYWWL003MX1Entities[i].XMMC1;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX1Entities[i].XMMC2))
                        {
                            mQYNDGLYWWL003MX1Entities[i].XMMC2 = ucQYNDGLYWWL003MX1Entities[i].XMMC2;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX1Entities[i].XMMC3))
                        {
                            mQYNDGLYWWL003MX1Entities[i].XMMC3 = ucQYNDGLYWWL003MX1Entities[i].XMMC3;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX1Entities[i].XMMC4))
                        {
                            mQYNDGLYWWL003MX1Entities[i].XMMC4 = ucQYNDGLYWWL003MX1Entities[i].XMMC4;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX1Entities[i].XMMC5))
                        {
                            mQYNDGLYWWL003MX1Entities[i].XMMC5 = ucQYNDGLYWWL003MX1Entities[i].XMMC5;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX1Entities[i].XMMC6))
                        {
                            mQYNDGLYWWL003MX1Entities[i].XMMC6 = ucQYNDGLYWWL003MX1Entities[i].XMMC6;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX1Entities[i].ZJ))
                        {
                            mQYNDGLYWWL003MX1Entities[i].ZJ = ucQYNDGLYWWL003MX1Entities[i].ZJ;
                        }

                        // Marked UnChanged last, after the ten copies above, for the same reason
                        // as in the earlier tables.
                        mQYNDGLYWWL003MX1Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                // Built from the template whatever the query returned. With a null result no row
                // was touched, so the template rows appear unchanged.
                var gridControlQYNDGLYWWL003MX1Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX1Entity>("M_SB_NDGLYWWL003MX1",
                    "MSBNDGLYWWL003MX1", dTemplate["M_SB_NDGLYWWL003MX1"].MBNR, mQYNDGLYWWL003MX1Entities, IsReadOnly);

                // Like every table in this method, the grid is added even when nothing was stored.
                packingList.Add("M_SB_NDGLYWWL003MX1", gridControlQYNDGLYWWL003MX1Entity);
                #endregion

                #region 3.2合并利润

                // Section 3.2 is fixed-row like 3.1. Its row copies LLJG, LLJGFGLJE, LLJGGLJE,
                // QTMYFS, QTMYFSFGLJE, QTMYFSGLJE and ZJ, each only when non-empty, onto the
                // template row at the same index.
                var ucQYNDGLYWWL003MX2Entities = new UC_SB_NDGLYWWL003MX2BLL().ScreenUC_SB_NDGLYWWL003MX2(
                    new UC_SB_NDGLYWWL003MX2Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL003MX2Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX2Entity>("M_SB_NDGLYWWL003MX2", dTemplate["M_SB_NDGLYWWL003MX2"].MBNR);
                if (ucQYNDGLYWWL003MX2Entities != null)
                {
                    for (int i = 0; i < ucQYNDGLYWWL003MX2Entities.Count; i++)
                    {
                        if (ucQYNDGLYWWL003MX2Entities[i].CZWDXH != null)
                        {
                            // Same ID handling as the other tables: a non-null CZWDXH is converted
                            // with Convert.ToInt32.
                            mQYNDGLYWWL003MX2Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL003MX2Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX2Entities[i].LLJG))
                        {
                            mQYNDGLYWWL003MX2Entities[i].LLJG = ucQYNDGLYWWL003MX2Entities[i].LLJG;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX2Entities[i].LLJGFGLJE))
                        {
                            mQYNDGLYWWL003MX2Entities[i].LLJGFGLJE = ucQYNDGLYWWL003MX2Entities[i].LLJGFGLJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX2Entities[i].LLJGGLJE))
                        {
                            mQYNDGLYWWL003MX2Entities[i].LLJGGLJE = ucQYNDGLYWWL003MX2Entities[i].LLJGGLJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX2Entities[i].QTMYFS))
                        {
                            mQYNDGLYWWL003MX2Entities[i].QTMYFS = ucQYNDGLYWWL003MX2Entities[i].QTMYFS;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX2Entities[i].QTMYFSFGLJE))
                        {
                            mQYNDGLYWWL003MX2Entities[i].QTMYFSFGLJE = ucQYNDGLYWWL003MX2Entities[i].QTMYFSFGLJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX2Entities[i].QTMYFSGLJE))
                        {
                            mQYNDGLYWWL003MX2Entities[i].QTMYFSGLJE = ucQYNDGLYWWL003MX2Entities[i].QTMYFSGLJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX2Entities[i].ZJ))
                        {
                            mQYNDGLYWWL003MX2Entities[i].ZJ = ucQYNDGLYWWL003MX2Entities[i].ZJ;
                        }

                        // Marked UnChanged after its seven text copies and the ID.
                        mQYNDGLYWWL003MX2Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                // There is no clear step after this call, so a null result leaves the template
                // rows in the grid.
                var gridControlQYNDGLYWWL003MX2Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX2Entity>("M_SB_NDGLYWWL003MX2",
                    "MSBNDGLYWWL003MX2", dTemplate["M_SB_NDGLYWWL003MX2"].MBNR, mQYNDGLYWWL003MX2Entities, IsReadOnly);
                packingList.Add("M_SB_NDGLYWWL003MX2", gridControlQYNDGLYWWL003MX2Entity);
                #endregion

                #region 3.3 商品（劳务）销售/采购

                // Sections 3.3 to 3.6 follow the variable-length pattern of table 001: pad the
                // template up to the stored count, lay the stored rows over it, build the grid,
                // and clear the grid when the query returned null.
                var ucQYNDGLYWWL003MX3Entities = new UC_SB_NDGLYWWL003MX3BLL().ScreenUC_SB_NDGLYWWL003MX3(
                    new UC_SB_NDGLYWWL003MX3Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL003MX3Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX3Entity>("M_SB_NDGLYWWL003MX3", dTemplate["M_SB_NDGLYWWL003MX3"].MBNR);
                if (ucQYNDGLYWWL003MX3Entities != null)
                {
                    // With an empty template and 2 stored rows, two new entities are appended, so
                    // the writes at index 0 and 1 below stay in range.
                    while (mQYNDGLYWWL003MX3Entities.Count < ucQYNDGLYWWL003MX3Entities.Count)
                    {
                        mQYNDGLYWWL003MX3Entities.Add(new M_SB_NDGLYWWL003MX3Entity());
                    }
                    for (int i = 0; i < ucQYNDGLYWWL003MX3Entities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX3Entities[i].BZ))
                        {
                            mQYNDGLYWWL003MX3Entities[i].BZ = ucQYNDGLYWWL003MX3Entities[i].BZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX3Entities[i].GJDQ))
                        {
                            // Same GJDQ handling as in table 001: the text from Initdic replaces
                            // the key on the row, and dicXZGJDQ keeps the one-entry key-to-text
                            // pair.
                            var resultGJDQ = Initdic[ucQYNDGLYWWL003MX3Entities[i].GJDQ];
                            var dicXZGJDQ = new Dictionary<string, string>();
                            dicXZGJDQ.Add(ucQYNDGLYWWL003MX3Entities[i].GJDQ, resultGJDQ);
                            mQYNDGLYWWL003MX3Entities[i].dicXZGJDQ = dicXZGJDQ;
                            mQYNDGLYWWL003MX3Entities[i].GJDQ = resultGJDQ;
                        }
                        if (ucQYNDGLYWWL003MX3Entities[i].CZWDXH != null)
                        {
                            // A non-null CZWDXH becomes ID through Convert.ToInt32.
                            mQYNDGLYWWL003MX3Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL003MX3Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX3Entities[i].JWGLFFMC))
                        {
                            mQYNDGLYWWL003MX3Entities[i].JWGLFFMC = ucQYNDGLYWWL003MX3Entities[i].JWGLFFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX3Entities[i].JYJE))
                        {
                            mQYNDGLYWWL003MX3Entities[i].JYJE = ucQYNDGLYWWL003MX3Entities[i].JYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX3Entities[i].DJFF))
                        {
                            // DJFF is written to PriceFunctionValue rather than to a property of
                            // the same name; the same renaming is used in every section from 3.3
                            // to 4.5.
                            mQYNDGLYWWL003MX3Entities[i].PriceFunctionValue = ucQYNDGLYWWL003MX3Entities[i].DJFF;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX3Entities[i].ZJ))
                        {
                            mQYNDGLYWWL003MX3Entities[i].ZJ = ucQYNDGLYWWL003MX3Entities[i].ZJ;
                        }

                        // Marked UnChanged after its copies; padded rows added above also pass
                        // through here, because the loop covers every stored row.
                        mQYNDGLYWWL003MX3Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                // Generated before the null check, so the template and padding are always given to
                // GenerateForm, and any emptying happens on the built grid.
                var gridControlQYNDGLYWWL003MX3Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX3Entity>("M_SB_NDGLYWWL003MX3",
                    "MSBNDGLYWWL003MX3", dTemplate["M_SB_NDGLYWWL003MX3"].MBNR, mQYNDGLYWWL003MX3Entities, IsReadOnly);
                // Only a null result clears the grid; a non-null empty list keeps the template
                // rows, since padding and copying then do nothing.
                if (ucQYNDGLYWWL003MX3Entities == null)
                {
                    gridControlQYNDGLYWWL003MX3Entity.DataSource.Clear();
                    gridControlQYNDGLYWWL003MX3Entity.Refresh();
                }
                packingList.Add("M_SB_NDGLYWWL003MX3", gridControlQYNDGLYWWL003MX3Entity);
                #endregion

                #region 3.4 无形资产销售/购置

                // Section 3.4 copies FJWGLFFMC where 3.3 copies JWGLFFMC; padding, GJDQ, DJFF, ID
                // and the clear step work the same way.
                var ucQYNDGLYWWL003MX4Entities = new UC_SB_NDGLYWWL003MX4BLL().ScreenUC_SB_NDGLYWWL003MX4(
                    new UC_SB_NDGLYWWL003MX4Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL003MX4Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX4Entity>("M_SB_NDGLYWWL003MX4", dTemplate["M_SB_NDGLYWWL003MX4"].MBNR);
                if (ucQYNDGLYWWL003MX4Entities != null)
                {
                    // Pads the template up to the stored count, as in 3.3.
                    while (mQYNDGLYWWL003MX4Entities.Count < ucQYNDGLYWWL003MX4Entities.Count)
                    {
                        mQYNDGLYWWL003MX4Entities.Add(new M_SB_NDGLYWWL003MX4Entity());
                    }
                    for (int i = 0; i < ucQYNDGLYWWL003MX4Entities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX4Entities[i].BZ))
                        {
                            mQYNDGLYWWL003MX4Entities[i].BZ = ucQYNDGLYWWL003MX4Entities[i].BZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX4Entities[i].FJWGLFFMC))
                        {
                            mQYNDGLYWWL003MX4Entities[i].FJWGLFFMC = ucQYNDGLYWWL003MX4Entities[i].FJWGLFFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX4Entities[i].GJDQ))
                        {
                            // Stored GJDQ key looked up in Initdic; the text replaces GJDQ and the
                            // key-to-text pair goes into dicXZGJDQ.
                            var resultGJDQ = Initdic[ucQYNDGLYWWL003MX4Entities[i].GJDQ];
                            var dicXZGJDQ = new Dictionary<string, string>();
                            dicXZGJDQ.Add(ucQYNDGLYWWL003MX4Entities[i].GJDQ, resultGJDQ);
                            mQYNDGLYWWL003MX4Entities[i].dicXZGJDQ = dicXZGJDQ;
                            mQYNDGLYWWL003MX4Entities[i].GJDQ = resultGJDQ;
                        }
                        if (ucQYNDGLYWWL003MX4Entities[i].CZWDXH != null)
                        {
                            mQYNDGLYWWL003MX4Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL003MX4Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX4Entities[i].JYJE))
                        {
                            mQYNDGLYWWL003MX4Entities[i].JYJE = ucQYNDGLYWWL003MX4Entities[i].JYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX4Entities[i].DJFF))
                        {
                            // DJFF goes into PriceFunctionValue, as in 3.3.
                            mQYNDGLYWWL003MX4Entities[i].PriceFunctionValue = ucQYNDGLYWWL003MX4Entities[i].DJFF;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX4Entities[i].ZJ))
                        {
                            mQYNDGLYWWL003MX4Entities[i].ZJ = ucQYNDGLYWWL003MX4Entities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL003MX4Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                var gridControlQYNDGLYWWL003MX4Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX4Entity>("M_SB_NDGLYWWL003MX4",
                    "MSBNDGLYWWL003MX4", dTemplate["M_SB_NDGLYWWL003MX4"].MBNR, mQYNDGLYWWL003MX4Entities, IsReadOnly);
                // Cleared only for a null result, leaving an empty grid for this table.
                if (ucQYNDGLYWWL003MX4Entities == null)
                {
                    gridControlQYNDGLYWWL003MX4Entity.DataSource.Clear();
                    gridControlQYNDGLYWWL003MX4Entity.Refresh();
                }
                packingList.Add("M_SB_NDGLYWWL003MX4", gridControlQYNDGLYWWL003MX4Entity);
                #endregion

                #region 3.5 提供劳务

                // Section 3.5 has the same columns and handling as 3.3, including JWGLFFMC and the
                // clear step.
                var ucQYNDGLYWWL003MX5Entities = new UC_SB_NDGLYWWL003MX5BLL().ScreenUC_SB_NDGLYWWL003MX5(
                    new UC_SB_NDGLYWWL003MX5Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL003MX5Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX5Entity>("M_SB_NDGLYWWL003MX5", dTemplate["M_SB_NDGLYWWL003MX5"].MBNR);
                if (ucQYNDGLYWWL003MX5Entities != null)
                {
                    // Pads the template up to the stored count so every stored row can be written
                    // by index.
                    while (mQYNDGLYWWL003MX5Entities.Count < ucQYNDGLYWWL003MX5Entities.Count)
                    {
                        mQYNDGLYWWL003MX5Entities.Add(new M_SB_NDGLYWWL003MX5Entity());
                    }
                    for (int i = 0; i < ucQYNDGLYWWL003MX5Entities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX5Entities[i].BZ))
                        {
                            mQYNDGLYWWL003MX5Entities[i].BZ = ucQYNDGLYWWL003MX5Entities[i].BZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX5Entities[i].GJDQ))
                        {
                            // Same Initdic lookup for GJDQ as the earlier sections.
                            var resultGJDQ = Initdic[ucQYNDGLYWWL003MX5Entities[i].GJDQ];
                            var dicXZGJDQ = new Dictionary<string, string>();
                            dicXZGJDQ.Add(ucQYNDGLYWWL003MX5Entities[i].GJDQ, resultGJDQ);
                            mQYNDGLYWWL003MX5Entities[i].dicXZGJDQ = dicXZGJDQ;
                            mQYNDGLYWWL003MX5Entities[i].GJDQ = resultGJDQ;
                        }
                        if (ucQYNDGLYWWL003MX5Entities[i].CZWDXH != null)
                        {
                            mQYNDGLYWWL003MX5Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL003MX5Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX5Entities[i].JWGLFFMC))
                        {
                            mQYNDGLYWWL003MX5Entities[i].JWGLFFMC = ucQYNDGLYWWL003MX5Entities[i].JWGLFFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX5Entities[i].JYJE))
                        {
                            mQYNDGLYWWL003MX5Entities[i].JYJE = ucQYNDGLYWWL003MX5Entities[i].JYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX5Entities[i].DJFF))
                        {
                            // DJFF goes into PriceFunctionValue.
                            mQYNDGLYWWL003MX5Entities[i].PriceFunctionValue = ucQYNDGLYWWL003MX5Entities[i].DJFF;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX5Entities[i].ZJ))
                        {
                            mQYNDGLYWWL003MX5Entities[i].ZJ = ucQYNDGLYWWL003MX5Entities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL003MX5Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                var gridControlQYNDGLYWWL003MX5Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX5Entity>("M_SB_NDGLYWWL003MX5",
                    "MSBNDGLYWWL003MX5", dTemplate["M_SB_NDGLYWWL003MX5"].MBNR, mQYNDGLYWWL003MX5Entities, IsReadOnly);
                // Cleared only for a null result.
                if (ucQYNDGLYWWL003MX5Entities == null)
                {
                    gridControlQYNDGLYWWL003MX5Entity.DataSource.Clear();
                    gridControlQYNDGLYWWL003MX5Entity.Refresh();
                }
                packingList.Add("M_SB_NDGLYWWL003MX5", gridControlQYNDGLYWWL003MX5Entity);
                #endregion

                #region 3.6 受让劳务

                // Section 3.6 has the same columns as 3.4, including FJWGLFFMC, and the same
                // padding and clear steps.
                var ucQYNDGLYWWL003MX6Entities = new UC_SB_NDGLYWWL003MX6BLL().ScreenUC_SB_NDGLYWWL003MX6(
                    new UC_SB_NDGLYWWL003MX6Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL003MX6Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL003MX6Entity>("M_SB_NDGLYWWL003MX6", dTemplate["M_SB_NDGLYWWL003MX6"].MBNR);
                if (ucQYNDGLYWWL003MX6Entities != null)
                {
                    // Pads the template up to the stored count.
                    while (mQYNDGLYWWL003MX6Entities.Count < ucQYNDGLYWWL003MX6Entities.Count)
                    {
                        mQYNDGLYWWL003MX6Entities.Add(new M_SB_NDGLYWWL003MX6Entity());
                    }
                    for (int i = 0; i < ucQYNDGLYWWL003MX6Entities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX6Entities[i].BZ))
                        {
                            mQYNDGLYWWL003MX6Entities[i].BZ = ucQYNDGLYWWL003MX6Entities[i].BZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX6Entities[i].FJWGLFFMC))
                        {
                            mQYNDGLYWWL003MX6Entities[i].FJWGLFFMC = ucQYNDGLYWWL003MX6Entities[i].FJWGLFFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX6Entities[i].GJDQ))
                        {
                            // Same Initdic lookup for GJDQ.
                            var resultGJDQ = Initdic[ucQYNDGLYWWL003MX6Entities[i].GJDQ];
                            var dicXZGJDQ = new Dictionary<string, string>();
                            dicXZGJDQ.Add(ucQYNDGLYWWL003MX6Entities[i].GJDQ, resultGJDQ);
                            mQYNDGLYWWL003MX6Entities[i].dicXZGJDQ = dicXZGJDQ;
                            mQYNDGLYWWL003MX6Entities[i].GJDQ = resultGJDQ;
                        }
                        if (ucQYNDGLYWWL003MX6Entities[i].CZWDXH != null)
                        {
                            mQYNDGLYWWL003MX6Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL003MX6Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX6Entities[i].JYJE))
                        {
                            mQYNDGLYWWL003MX6Entities[i].JYJE = ucQYNDGLYWWL003MX6Entities[i].JYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX6Entities[i].DJFF))
                        {
                            // DJFF goes into PriceFunctionValue.
                            mQYNDGLYWWL003MX6Entities[i].PriceFunctionValue = ucQYNDGLYWWL003MX6Entities[i].DJFF;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL003MX6Entities[i].ZJ))
                        {
                            mQYNDGLYWWL003MX6Entities[i].ZJ = ucQYNDGLYWWL003MX6Entities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL003MX6Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                var gridControlQYNDGLYWWL003MX6Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL003MX6Entity>("M_SB_NDGLYWWL003MX6",
                    "MSBNDGLYWWL003MX6", dTemplate["M_SB_NDGLYWWL003MX6"].MBNR, mQYNDGLYWWL003MX6Entities, IsReadOnly);
                // Cleared only for a null result.
                if (ucQYNDGLYWWL003MX6Entities == null)
                {
                    gridControlQYNDGLYWWL003MX6Entity.DataSource.Clear();
                    gridControlQYNDGLYWWL003MX6Entity.Refresh();
                }
                packingList.Add("M_SB_NDGLYWWL003MX6", gridControlQYNDGLYWWL003MX6Entity);
                #endregion

                #endregion

                #region 4向关联方融资情况

                #region 4.1 融入资金
                // Section 4.1 is fixed-row with the same columns as 3.1 (JE1, JE2, XMMC1 to XMMC6,
                // ZJ). There is no padding, so the template must cover every stored row, and no
                // clear step, so template rows remain when nothing is stored.
                var ucQYNDGLYWWL004MX1Entities = new UC_SB_NDGLYWWL004MX1BLL().ScreenUC_SB_NDGLYWWL004MX1(
                    new UC_SB_NDGLYWWL004MX1Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL004MX1Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX1Entity>("M_SB_NDGLYWWL004MX1", dTemplate["M_SB_NDGLYWWL004MX1"].MBNR);
                if (ucQYNDGLYWWL004MX1Entities != null)
                {
                    for (int i = 0; i < ucQYNDGLYWWL004MX1Entities.Count; i++)
                    {
                        if (ucQYNDGLYWWL004MX1Entities[i].CZWDXH != null)
                        {
                            // A non-null CZWDXH becomes ID through Convert.ToInt32.
                            mQYNDGLYWWL004MX1Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL004MX1Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX1Entities[i].JE1))
                        {
                            mQYNDGLYWWL004MX1Entities[i].JE1 = ucQYNDGLYWWL004MX1Entities[i].JE1;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX1Entities[i].JE2))
                        {
                            mQYNDGLYWWL004MX1Entities[i].JE2 = ucQYNDGLYWWL004MX1Entities[i].JE2;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX1Entities[i].XMMC1))
                        {
                            mQYNDGLYWWL004MX1Entities[i].XMMC1 = ucQYNDGLYWWL004MX1Entities[i].XMMC1;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX1Entities[i].XMMC2))
                        {
                            mQYNDGLYWWL004MX1Entities[i].XMMC2 = ucQYNDGLYWWL004MX1Entities[i].XMMC2;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX1Entities[i].XMMC3))
                        {
                            mQYNDGLYWWL004MX1Entities[i].XMMC3 = ucQYNDGLYWWL004MX1Entities[i].XMMC3;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX1Entities[i].XMMC4))
                        {
                            mQYNDGLYWWL004MX1Entities[i].XMMC4 = ucQYNDGLYWWL004MX1Entities[i].XMMC4;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX1Entities[i].XMMC5))
                        {
                            mQYNDGLYWWL004MX1Entities[i].XMMC5 = ucQYNDGLYWWL004MX1Entities[i].XMMC5;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX1Entities[i].XMMC6))
                        {
                            mQYNDGLYWWL004MX1Entities[i].XMMC6 = ucQYNDGLYWWL004MX1Entities[i].XMMC6;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX1Entities[i].ZJ))
                        {
                            mQYNDGLYWWL004MX1Entities[i].ZJ = ucQYNDGLYWWL004MX1Entities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL004MX1Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                var gridControlQYNDGLYWWL004MX1Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX1Entity>("M_SB_NDGLYWWL004MX1",
                    "MSBNDGLYWWL004MX1", dTemplate["M_SB_NDGLYWWL004MX1"].MBNR, mQYNDGLYWWL004MX1Entities, IsReadOnly);
                // Added without any clear step, as for 3.1.
                packingList.Add("M_SB_NDGLYWWL004MX1", gridControlQYNDGLYWWL004MX1Entity);
                #endregion

                #region 4.2	向关联方转让定价方法

                // Section 4.2 is variable-length with the same columns as 3.3 (BZ, GJDQ, JWGLFFMC,
                // JYJE, DJFF, ZJ) and the same padding and clear steps.
                var ucQYNDGLYWWL004MX2Entities = new UC_SB_NDGLYWWL004MX2BLL().ScreenUC_SB_NDGLYWWL004MX2(
                    new UC_SB_NDGLYWWL004MX2Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL004MX2Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX2Entity>("M_SB_NDGLYWWL004MX2", dTemplate["M_SB_NDGLYWWL004MX2"].MBNR);
                if (ucQYNDGLYWWL004MX2Entities != null)
                {
                    // Pads the template up to the stored count.
                    while (mQYNDGLYWWL004MX2Entities.Count < ucQYNDGLYWWL004MX2Entities.Count)
                    {
                        mQYNDGLYWWL004MX2Entities.Add(new M_SB_NDGLYWWL004MX2Entity());
                    }
                    for (int i = 0; i < ucQYNDGLYWWL004MX2Entities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX2Entities[i].BZ))
                        {
                            mQYNDGLYWWL004MX2Entities[i].BZ = ucQYNDGLYWWL004MX2Entities[i].BZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX2Entities[i].GJDQ))
                        {
                            // Same Initdic lookup for GJDQ.
                            var resultGJDQ = Initdic[ucQYNDGLYWWL004MX2Entities[i].GJDQ];
                            var dicXZGJDQ = new Dictionary<string, string>();
                            dicXZGJDQ.Add(ucQYNDGLYWWL004MX2Entities[i].GJDQ, resultGJDQ);
                            mQYNDGLYWWL004MX2Entities[i].dicXZGJDQ = dicXZGJDQ;
                            mQYNDGLYWWL004MX2Entities[i].GJDQ = resultGJDQ;
                        }
                        if (ucQYNDGLYWWL004MX2Entities[i].CZWDXH != null)
                        {
                            mQYNDGLYWWL004MX2Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL004MX2Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX2Entities[i].JWGLFFMC))
                        {
                            mQYNDGLYWWL004MX2Entities[i].JWGLFFMC = ucQYNDGLYWWL004MX2Entities[i].JWGLFFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX2Entities[i].JYJE))
                        {
                            mQYNDGLYWWL004MX2Entities[i].JYJE = ucQYNDGLYWWL004MX2Entities[i].JYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX2Entities[i].DJFF))
                        {
                            // DJFF goes into PriceFunctionValue.
                            mQYNDGLYWWL004MX2Entities[i].PriceFunctionValue = ucQYNDGLYWWL004MX2Entities[i].DJFF;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX2Entities[i].ZJ))
                        {
                            mQYNDGLYWWL004MX2Entities[i].ZJ = ucQYNDGLYWWL004MX2Entities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL004MX2Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                var gridControlQYNDGLYWWL004MX2Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX2Entity>("M_SB_NDGLYWWL004MX2",
                    "MSBNDGLYWWL004MX2", dTemplate["M_SB_NDGLYWWL004MX2"].MBNR, mQYNDGLYWWL004MX2Entities, IsReadOnly);
                // Cleared only for a null result.
                if (ucQYNDGLYWWL004MX2Entities == null)
                {
                    gridControlQYNDGLYWWL004MX2Entity.DataSource.Clear();
                    gridControlQYNDGLYWWL004MX2Entity.Refresh();
                }
                packingList.Add("M_SB_NDGLYWWL004MX2", gridControlQYNDGLYWWL004MX2Entity);
                #endregion

                #region 4.3	向关联方销售用于生产的固定资产
                // Section 4.3 has the same columns as 3.4, including FJWGLFFMC, and the same
                // padding and clear steps.
                var ucQYNDGLYWWL004MX3Entities = new UC_SB_NDGLYWWL004MX3BLL().ScreenUC_SB_NDGLYWWL004MX3(
                    new UC_SB_NDGLYWWL004MX3Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL004MX3Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX3Entity>("M_SB_NDGLYWWL004MX3", dTemplate["M_SB_NDGLYWWL004MX3"].MBNR);
                if (ucQYNDGLYWWL004MX3Entities != null)
                {
                    // Pads the template up to the stored count.
                    while (mQYNDGLYWWL004MX3Entities.Count < ucQYNDGLYWWL004MX3Entities.Count)
                    {
                        mQYNDGLYWWL004MX3Entities.Add(new M_SB_NDGLYWWL004MX3Entity());
                    }
                    for (int i = 0; i < ucQYNDGLYWWL004MX3Entities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX3Entities[i].BZ))
                        {
                            mQYNDGLYWWL004MX3Entities[i].BZ = ucQYNDGLYWWL004MX3Entities[i].BZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX3Entities[i].FJWGLFFMC))
                        {
                            mQYNDGLYWWL004MX3Entities[i].FJWGLFFMC = ucQYNDGLYWWL004MX3Entities[i].FJWGLFFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX3Entities[i].GJDQ))
                        {
                            // Same Initdic lookup for GJDQ.
                            var resultGJDQ = Initdic[ucQYNDGLYWWL004MX3Entities[i].GJDQ];
                            var dicXZGJDQ = new Dictionary<string, string>();
                            dicXZGJDQ.Add(ucQYNDGLYWWL004MX3Entities[i].GJDQ, resultGJDQ);
                            mQYNDGLYWWL004MX3Entities[i].dicXZGJDQ = dicXZGJDQ;
                            mQYNDGLYWWL004MX3Entities[i].GJDQ = resultGJDQ;
                        }
                        if (ucQYNDGLYWWL004MX3Entities[i].CZWDXH != null)
                        {
                            mQYNDGLYWWL004MX3Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL004MX3Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX3Entities[i].JYJE))
                        {
                            mQYNDGLYWWL004MX3Entities[i].JYJE = ucQYNDGLYWWL004MX3Entities[i].JYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX3Entities[i].DJFF))
                        {
                            // DJFF goes into PriceFunctionValue.
                            mQYNDGLYWWL004MX3Entities[i].PriceFunctionValue = ucQYNDGLYWWL004MX3Entities[i].DJFF;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX3Entities[i].ZJ))
                        {
                            mQYNDGLYWWL004MX3Entities[i].ZJ = ucQYNDGLYWWL004MX3Entities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL004MX3Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                var gridControlQYNDGLYWWL004MX3Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX3Entity>("M_SB_NDGLYWWL004MX3",
                    "MSBNDGLYWWL004MX3", dTemplate["M_SB_NDGLYWWL004MX3"].MBNR, mQYNDGLYWWL004MX3Entities, IsReadOnly);
                // Cleared only for a null result.
                if (ucQYNDGLYWWL004MX3Entities == null)
                {
                    gridControlQYNDGLYWWL004MX3Entity.DataSource.Clear();
                    gridControlQYNDGLYWWL004MX3Entity.Refresh();
                }
                packingList.Add("M_SB_NDGLYWWL004MX3", gridControlQYNDGLYWWL004MX3Entity);
                #endregion

                #region 4.4	向关联方购买用于生产的固定资产

                // Section 4.4 has the same columns as 3.3, including JWGLFFMC, and the same
                // padding and clear steps.
                var ucQYNDGLYWWL004MX4Entities = new UC_SB_NDGLYWWL004MX4BLL().ScreenUC_SB_NDGLYWWL004MX4(
                    new UC_SB_NDGLYWWL004MX4Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL004MX4Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX4Entity>("M_SB_NDGLYWWL004MX4", dTemplate["M_SB_NDGLYWWL004MX4"].MBNR);
                if (ucQYNDGLYWWL004MX4Entities != null)
                {
                    // Pads the template up to the stored count.
                    while (mQYNDGLYWWL004MX4Entities.Count < ucQYNDGLYWWL004MX4Entities.Count)
                    {
                        mQYNDGLYWWL004MX4Entities.Add(new M_SB_NDGLYWWL004MX4Entity());
                    }
                    for (int i = 0; i < ucQYNDGLYWWL004MX4Entities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX4Entities[i].BZ))
                        {
                            mQYNDGLYWWL004MX4Entities[i].BZ = ucQYNDGLYWWL004MX4Entities[i].BZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX4Entities[i].GJDQ))
                        {
                            // Same Initdic lookup for GJDQ.
                            var resultGJDQ = Initdic[ucQYNDGLYWWL004MX4Entities[i].GJDQ];
                            var dicXZGJDQ = new Dictionary<string, string>();
                            dicXZGJDQ.Add(ucQYNDGLYWWL004MX4Entities[i].GJDQ, resultGJDQ);
                            mQYNDGLYWWL004MX4Entities[i].dicXZGJDQ = dicXZGJDQ;
                            mQYNDGLYWWL004MX4Entities[i].GJDQ = resultGJDQ;
                        }
                        if (ucQYNDGLYWWL004MX4Entities[i].CZWDXH != null)
                        {
                            mQYNDGLYWWL004MX4Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL004MX4Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX4Entities[i].JWGLFFMC))
                        {
                            mQYNDGLYWWL004MX4Entities[i].JWGLFFMC = ucQYNDGLYWWL004MX4Entities[i].JWGLFFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX4Entities[i].JYJE))
                        {
                            mQYNDGLYWWL004MX4Entities[i].JYJE = ucQYNDGLYWWL004MX4Entities[i].JYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX4Entities[i].DJFF))
                        {
                            // DJFF goes into PriceFunctionValue.
                            mQYNDGLYWWL004MX4Entities[i].PriceFunctionValue = ucQYNDGLYWWL004MX4Entities[i].DJFF;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX4Entities[i].ZJ))
                        {
                            mQYNDGLYWWL004MX4Entities[i].ZJ = ucQYNDGLYWWL004MX4Entities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL004MX4Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                var gridControlQYNDGLYWWL004MX4Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX4Entity>("M_SB_NDGLYWWL004MX4",
                    "MSBNDGLYWWL004MX4", dTemplate["M_SB_NDGLYWWL004MX4"].MBNR, mQYNDGLYWWL004MX4Entities, IsReadOnly);
                // Cleared only for a null result.
                if (ucQYNDGLYWWL004MX4Entities == null)
                {
                    gridControlQYNDGLYWWL004MX4Entity.DataSource.Clear();
                    gridControlQYNDGLYWWL004MX4Entity.Refresh();
                }
                packingList.Add("M_SB_NDGLYWWL004MX4", gridControlQYNDGLYWWL004MX4Entity);
                #endregion

                #region 4.5  向关联方支付管理服务费

                // Section 4.5 has the same columns as 3.4, including FJWGLFFMC, and the same
                // padding and clear steps.
                var ucQYNDGLYWWL004MX5Entities = new UC_SB_NDGLYWWL004MX5BLL().ScreenUC_SB_NDGLYWWL004MX5(
                  new UC_SB_NDGLYWWL004MX5Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL004MX5Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL004MX5Entity>("M_SB_NDGLYWWL004MX5", dTemplate["M_SB_NDGLYWWL004MX5"].MBNR);
                if (ucQYNDGLYWWL004MX5Entities != null)
                {
                    // Pads the template up to the stored count.
                    while (mQYNDGLYWWL004MX5Entities.Count < ucQYNDGLYWWL004MX5Entities.Count)
                    {
                        mQYNDGLYWWL004MX5Entities.Add(new M_SB_NDGLYWWL004MX5Entity());
                    }
                    for (int i = 0; i < ucQYNDGLYWWL004MX5Entities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX5Entities[i].BZ))
                        {
                            mQYNDGLYWWL004MX5Entities[i].BZ = ucQYNDGLYWWL004MX5Entities[i].BZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX5Entities[i].FJWGLFFMC))
                        {
                            mQYNDGLYWWL004MX5Entities[i].FJWGLFFMC = ucQYNDGLYWWL004MX5Entities[i].FJWGLFFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX5Entities[i].GJDQ))
                        {
                            // Same Initdic lookup for GJDQ.
                            var resultGJDQ = Initdic[ucQYNDGLYWWL004MX5Entities[i].GJDQ];
                            var dicXZGJDQ = new Dictionary<string, string>();
                            dicXZGJDQ.Add(ucQYNDGLYWWL004MX5Entities[i].GJDQ, resultGJDQ);
                            mQYNDGLYWWL004MX5Entities[i].dicXZGJDQ = dicXZGJDQ;
                            mQYNDGLYWWL004MX5Entities[i].GJDQ = resultGJDQ;
                        }
                        if (ucQYNDGLYWWL004MX5Entities[i].CZWDXH != null)
                        {
                            mQYNDGLYWWL004MX5Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL004MX5Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX5Entities[i].JYJE))
                        {
                            mQYNDGLYWWL004MX5Entities[i].JYJE = ucQYNDGLYWWL004MX5Entities[i].JYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX5Entities[i].DJFF))
                        {
                            // DJFF goes into PriceFunctionValue.
                            mQYNDGLYWWL004MX5Entities[i].PriceFunctionValue = ucQYNDGLYWWL004MX5Entities[i].DJFF;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL004MX5Entities[i].ZJ))
                        {
                            mQYNDGLYWWL004MX5Entities[i].ZJ = ucQYNDGLYWWL004MX5Entities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL004MX5Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                var gridControlQYNDGLYWWL004MX5Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL004MX5Entity>("M_SB_NDGLYWWL004MX5",
                    "MSBNDGLYWWL004MX5", dTemplate["M_SB_NDGLYWWL004MX5"].MBNR, mQYNDGLYWWL004MX5Entities, IsReadOnly);
                // Cleared only for a null result; this is the last of the section 4 tables.
                if (ucQYNDGLYWWL004MX5Entities == null)
                {
                    gridControlQYNDGLYWWL004MX5Entity.DataSource.Clear();
                    gridControlQYNDGLYWWL004MX5Entity.Refresh();
                }
                packingList.Add("M_SB_NDGLYWWL004MX5", gridControlQYNDGLYWWL004MX5Entity);
                #endregion

                #endregion

                #region 5资本弱化债权计算表-一年期以下债权-企业

                // Section 5 is fixed-row: the template's rows are kept, and stored rows overwrite
                // them by position only where a stored value is non-empty. The template must have
                // at least as many rows as the query returns.
                var ucQYNDGLYWWL005Entities = new UC_SB_NDGLYWWL005BLL().ScreenUC_SB_NDGLYWWL005(
                    new UC_SB_NDGLYWWL005Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL005Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL005Entity>("M_SB_NDGLYWWL005", dTemplate["M_SB_NDGLYWWL005"].MBNR);
                if (ucQYNDGLYWWL005Entities != null)
                {
                    for (int i = 0; i < ucQYNDGLYWWL005Entities.Count; i++)
                    {
                        // BBXMMC and BBXMMC1 are also copied only when non-empty, so a stored row
                        // with blank names keeps the template's wording for that row.
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL005Entities[i].BBXMMC))
                        {
                            mQYNDGLYWWL005Entities[i].BBXMMC = ucQYNDGLYWWL005Entities[i].BBXMMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL005Entities[i].BBXMMC1))
                        {
                            mQYNDGLYWWL005Entities[i].BBXMMC1 = ucQYNDGLYWWL005Entities[i].BBXMMC1;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL005Entities[i].CRJNFGLJYJE))
                        {
                            mQYNDGLYWWL005Entities[i].CRJNFGLJYJE = ucQYNDGLYWWL005Entities[i].CRJNFGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL005Entities[i].CRJNGLJYJE))
                        {
                            mQYNDGLYWWL005Entities[i].CRJNGLJYJE = ucQYNDGLYWWL005Entities[i].CRJNGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL005Entities[i].CRJWFGLJYJE))
                        {
                            mQYNDGLYWWL005Entities[i].CRJWFGLJYJE = ucQYNDGLYWWL005Entities[i].CRJWFGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL005Entities[i].CRJWGLJYJE))
                        {
                            mQYNDGLYWWL005Entities[i].CRJWGLJYJE = ucQYNDGLYWWL005Entities[i].CRJWGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL005Entities[i].CRZJYJE))
                        {
                            mQYNDGLYWWL005Entities[i].CRZJYJE = ucQYNDGLYWWL005Entities[i].CRZJYJE;
                        }
                        // A non-null CZWDXH becomes ID through Convert.ToInt32.
                        if (ucQYNDGLYWWL005Entities[i].CZWDXH != null)
                        {
                            mQYNDGLYWWL005Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL005Entities[i].CZWDXH);
                        }
                        // QZ is copied in this table only; the section 6 table has no QZ step.
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL005Entities[i].QZ))
                        {
                            mQYNDGLYWWL005Entities[i].QZ = ucQYNDGLYWWL005Entities[i].QZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL005Entities[i].SRJNFGLJYJE))
                        {
                            mQYNDGLYWWL005Entities[i].SRJNFGLJYJE = ucQYNDGLYWWL005Entities[i].SRJNFGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL005Entities[i].SRJNGLJYJE))
                        {
                            mQYNDGLYWWL005Entities[i].SRJNGLJYJE = ucQYNDGLYWWL005Entities[i].SRJNGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL005Entities[i].SRJWFGLJYJE))
                        {
                            mQYNDGLYWWL005Entities[i].SRJWFGLJYJE = ucQYNDGLYWWL005Entities[i].SRJWFGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL005Entities[i].SRJWGLJYJE))
                        {
                            mQYNDGLYWWL005Entities[i].SRJWGLJYJE = ucQYNDGLYWWL005Entities[i].SRJWGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL005Entities[i].SRZJYJE))
                        {
                            mQYNDGLYWWL005Entities[i].SRZJYJE = ucQYNDGLYWWL005Entities[i].SRZJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL005Entities[i].ZJ))
                        {
                            mQYNDGLYWWL005Entities[i].ZJ = ucQYNDGLYWWL005Entities[i].ZJ;
                        }

                        // Marked UnChanged after all fourteen copies and the ID.
                        mQYNDGLYWWL005Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                // No clear step follows, so with a null result the template rows appear as given.
                var gridControlQYNDGLYWWL005Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL005Entity>("M_SB_NDGLYWWL005",
                    "MSBNDGLYWWL005", dTemplate["M_SB_NDGLYWWL005"].MBNR, mQYNDGLYWWL005Entities, IsReadOnly);


                packingList.Add("M_SB_NDGLYWWL005", gridControlQYNDGLYWWL005Entity);
                #endregion

                #region 6资本弱化债权计算表-一年期以下债权-金融企业

                // Section 6 is fixed-row with the same columns as section 5 except QZ, and the
                // same rule that the template must cover every stored row.
                var ucQYNDGLYWWL006Entities = new UC_SB_NDGLYWWL006BLL().ScreenUC_SB_NDGLYWWL006(
                    new UC_SB_NDGLYWWL006Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL006Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL006Entity>("M_SB_NDGLYWWL006", dTemplate["M_SB_NDGLYWWL006"].MBNR);
                if (ucQYNDGLYWWL006Entities != null)
                {
                    for (int i = 0; i < ucQYNDGLYWWL006Entities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL006Entities[i].BBXMMC))
                        {
                            mQYNDGLYWWL006Entities[i].BBXMMC = ucQYNDGLYWWL006Entities[i].BBXMMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL006Entities[i].BBXMMC1))
                        {
                            mQYNDGLYWWL006Entities[i].BBXMMC1 = ucQYNDGLYWWL006Entities[i].BBXMMC1;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL006Entities[i].CRJNFGLJYJE))
                        {
                            mQYNDGLYWWL006Entities[i].CRJNFGLJYJE = ucQYNDGLYWWL006Entities[i].CRJNFGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL006Entities[i].CRJNGLJYJE))
                        {
                            mQYNDGLYWWL006Entities[i].CRJNGLJYJE = ucQYNDGLYWWL006Entities[i].CRJNGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL006Entities[i].CRJWFGLJYJE))
                        {
                            mQYNDGLYWWL006Entities[i].CRJWFGLJYJE = ucQYNDGLYWWL006Entities[i].CRJWFGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL006Entities[i].CRJWGLJYJE))
                        {
                            mQYNDGLYWWL006Entities[i].CRJWGLJYJE = ucQYNDGLYWWL006Entities[i].CRJWGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL006Entities[i].CRZJYJE))
                        {
                            mQYNDGLYWWL006Entities[i].CRZJYJE = ucQYNDGLYWWL006Entities[i].CRZJYJE;
                        }
                        if (ucQYNDGLYWWL006Entities[i].CZWDXH != null)
                        {
                            // A non-null CZWDXH becomes ID through Convert.ToInt32.
                            mQYNDGLYWWL006Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL006Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL006Entities[i].SRJNFGLJYJE))
                        {
                            mQYNDGLYWWL006Entities[i].SRJNFGLJYJE = ucQYNDGLYWWL006Entities[i].SRJNFGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL006Entities[i].SRJNGLJYJE))
                        {
                            mQYNDGLYWWL006Entities[i].SRJNGLJYJE = ucQYNDGLYWWL006Entities[i].SRJNGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL006Entities[i].SRJWFGLJYJE))
                        {
                            mQYNDGLYWWL006Entities[i].SRJWFGLJYJE = ucQYNDGLYWWL006Entities[i].SRJWFGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL006Entities[i].SRJWGLJYJE))
                        {
                            mQYNDGLYWWL006Entities[i].SRJWGLJYJE = ucQYNDGLYWWL006Entities[i].SRJWGLJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL006Entities[i].SRZJYJE))
                        {
                            mQYNDGLYWWL006Entities[i].SRZJYJE = ucQYNDGLYWWL006Entities[i].SRZJYJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL006Entities[i].ZJ))
                        {
                            mQYNDGLYWWL006Entities[i].ZJ = ucQYNDGLYWWL006Entities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL006Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                // No clear step, so a null result leaves the template rows in the grid.
                var gridControlQYNDGLYWWL006Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL006Entity>("M_SB_NDGLYWWL006",
                    "MSBNDGLYWWL006", dTemplate["M_SB_NDGLYWWL006"].MBNR, mQYNDGLYWWL006Entities, IsReadOnly);


                packingList.Add("M_SB_NDGLYWWL006", gridControlQYNDGLYWWL006Entity);
                #endregion

                #region 7.被投资企业信息报告-企业
                #region 7.1 资产比例

                // Header value of section 7. Only the first record is read and nothing is added to
                // the dictionary; a non-null list must hold at least one record for the index to
                // work.
                var ucQYNDGLYWWL007BTEntities = new UC_SB_NDGLYWWL007BTBLL().ScreenUC_SB_NDGLYWWL007BT(
                    new UC_SB_NDGLYWWL007BTEntity() { CZWDBH = WorkUnitCode });
                if (ucQYNDGLYWWL007BTEntities != null)
                {
                    // QYXTZDBL is tested for null, not emptiness; a non-null value is shown
                    // through ToString, and a null value leaves EnterpriseAdjustmentRatioBox with
                    // its current text.
                    if (ucQYNDGLYWWL007BTEntities[0].QYXTZDBL != null)
                    {
                        EnterpriseAdjustmentRatioBox.Text = ucQYNDGLYWWL007BTEntities[0].QYXTZDBL.ToString();

                    }

                }
                #endregion

                #region 7.2 直接股权投资关系

                // Section 7.2 is variable-length, padded and cleared like table 001; its row
                // carries financing fields such as RCJE, RRJE, LL and the RZQZSJ_Q and RZQZSJ_Z
                // pair.
                var ucQYNDGLYWWL007MX1Entities = new UC_SB_NDGLYWWL007MX1BLL().ScreenUC_SB_NDGLYWWL007MX1(
                    new UC_SB_NDGLYWWL007MX1Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL007MX1Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX1Entity>("M_SB_NDGLYWWL007MX1", dTemplate["M_SB_NDGLYWWL007MX1"].MBNR);
                if (ucQYNDGLYWWL007MX1Entities != null)
                {
                    // Pads the template up to the stored count.
                    while (mQYNDGLYWWL007MX1Entities.Count < ucQYNDGLYWWL007MX1Entities.Count)
                    {
                        mQYNDGLYWWL007MX1Entities.Add(new M_SB_NDGLYWWL007MX1Entity());
                    }
                    for (int i = 0; i < ucQYNDGLYWWL007MX1Entities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX1Entities[i].BZ))
                        {
                            // BZ is written to CurrencyValue here, while sections 3 and 4 copy BZ
                            // into BZ; 7.3 to 7.5 use CurrencyValue in the same way.
                            mQYNDGLYWWL007MX1Entities[i].CurrencyValue = ucQYNDGLYWWL007MX1Entities[i].BZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX1Entities[i].DBF))
                        {
                            mQYNDGLYWWL007MX1Entities[i].DBF = ucQYNDGLYWWL007MX1Entities[i].DBF;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX1Entities[i].DBFL))
                        {
                            mQYNDGLYWWL007MX1Entities[i].DBFL = ucQYNDGLYWWL007MX1Entities[i].DBFL;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX1Entities[i].DBFMC))
                        {
                            mQYNDGLYWWL007MX1Entities[i].DBFMC = ucQYNDGLYWWL007MX1Entities[i].DBFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX1Entities[i].DQRZ))
                        {
                            mQYNDGLYWWL007MX1Entities[i].DQRZ = ucQYNDGLYWWL007MX1Entities[i].DQRZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX1Entities[i].GJDQ))
                        {
                            // Same Initdic lookup for GJDQ as the earlier sections.
                            var resultGJDQ = Initdic[ucQYNDGLYWWL007MX1Entities[i].GJDQ];
                            var dicXZGJDQ = new Dictionary<string, string>();
                            dicXZGJDQ.Add(ucQYNDGLYWWL007MX1Entities[i].GJDQ, resultGJDQ);
                            mQYNDGLYWWL007MX1Entities[i].dicXZGJDQ = dicXZGJDQ;
                            mQYNDGLYWWL007MX1Entities[i].GJDQ = resultGJDQ;
                        }
                        if (ucQYNDGLYWWL007MX1Entities[i].CZWDXH != null)
                        {
                            // A non-null CZWDXH becomes ID through Convert.ToInt32.
                            mQYNDGLYWWL007MX1Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL007MX1Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX1Entities[i].JWGLFMC))
                        {
                            mQYNDGLYWWL007MX1Entities[i].JWGLFMC = ucQYNDGLYWWL007MX1Entities[i].JWGLFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX1Entities[i].LL))
                        {
                            mQYNDGLYWWL007MX1Entities[i].LL = ucQYNDGLYWWL007MX1Entities[i].LL;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX1Entities[i].RCJE))
                        {
                            mQYNDGLYWWL007MX1Entities[i].RCJE = ucQYNDGLYWWL007MX1Entities[i].RCJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX1Entities[i].RRJE))
                        {
                            mQYNDGLYWWL007MX1Entities[i].RRJE = ucQYNDGLYWWL007MX1Entities[i].RRJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX1Entities[i].RZQZSJ_Q))
                        {
                            // RZQZSJ_Q and RZQZSJ_Z are copied as plain text; unlike the header's
                            // BBTBRQ, no date parsing or formatting is applied.
                            mQYNDGLYWWL007MX1Entities[i].RZQZSJ_Q = ucQYNDGLYWWL007MX1Entities[i].RZQZSJ_Q;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX1Entities[i].RZQZSJ_Z))
                        {
                            mQYNDGLYWWL007MX1Entities[i].RZQZSJ_Z = ucQYNDGLYWWL007MX1Entities[i].RZQZSJ_Z;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX1Entities[i].YJLXSR))
                        {
                            mQYNDGLYWWL007MX1Entities[i].YJLXSR = ucQYNDGLYWWL007MX1Entities[i].YJLXSR;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX1Entities[i].YJLXZC))
                        {
                            mQYNDGLYWWL007MX1Entities[i].YJLXZC = ucQYNDGLYWWL007MX1Entities[i].YJLXZC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX1Entities[i].ZJ))
                        {
                            mQYNDGLYWWL007MX1Entities[i].ZJ = ucQYNDGLYWWL007MX1Entities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL007MX1Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                var gridControlQYNDGLYWWL007MX1Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX1Entity>("M_SB_NDGLYWWL007MX1",
                    "MSBNDGLYWWL007MX1", dTemplate["M_SB_NDGLYWWL007MX1"].MBNR, mQYNDGLYWWL007MX1Entities, IsReadOnly);
                // Cleared only for a null result.
                if (ucQYNDGLYWWL007MX1Entities == null)
                {
                    gridControlQYNDGLYWWL007MX1Entity.DataSource.Clear();
                    gridControlQYNDGLYWWL007MX1Entity.Refresh();
                }

                packingList.Add("M_SB_NDGLYWWL007MX1", gridControlQYNDGLYWWL007MX1Entity);
                #endregion

                #region 7.3 间接股权投资关系1

                // Section 7.3 repeats 7.2 field for field, including BZ into CurrencyValue, with
                // the same padding and clear steps.
                var ucQYNDGLYWWL007MX2Entities = new UC_SB_NDGLYWWL007MX2BLL().ScreenUC_SB_NDGLYWWL007MX2(
                    new UC_SB_NDGLYWWL007MX2Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL007MX2Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX2Entity>("M_SB_NDGLYWWL007MX2", dTemplate["M_SB_NDGLYWWL007MX2"].MBNR);
                if (ucQYNDGLYWWL007MX2Entities != null)
                {
                    // Pads the template up to the stored count.
                    while (mQYNDGLYWWL007MX2Entities.Count < ucQYNDGLYWWL007MX2Entities.Count)
                    {
                        mQYNDGLYWWL007MX2Entities.Add(new M_SB_NDGLYWWL007MX2Entity());
                    }
                    for (int i = 0; i < ucQYNDGLYWWL007MX2Entities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX2Entities[i].BZ))
                        {
                            // BZ goes into CurrencyValue, as in 7.2.
                            mQYNDGLYWWL007MX2Entities[i].CurrencyValue = ucQYNDGLYWWL007MX2Entities[i].BZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX2Entities[i].DBF))
                        {
                            mQYNDGLYWWL007MX2Entities[i].DBF = ucQYNDGLYWWL007MX2Entities[i].DBF;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX2Entities[i].DBFL))
                        {
                            mQYNDGLYWWL007MX2Entities[i].DBFL = ucQYNDGLYWWL007MX2Entities[i].DBFL;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX2Entities[i].DBFMC))
                        {
                            mQYNDGLYWWL007MX2Entities[i].DBFMC = ucQYNDGLYWWL007MX2Entities[i].DBFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX2Entities[i].DQRZ))
                        {
                            mQYNDGLYWWL007MX2Entities[i].DQRZ = ucQYNDGLYWWL007MX2Entities[i].DQRZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX2Entities[i].GJDQ))
                        {
                            // Same Initdic lookup for GJDQ.
                            var resultGJDQ = Initdic[ucQYNDGLYWWL007MX2Entities[i].GJDQ];
                            var dicXZGJDQ = new Dictionary<string, string>();
                            dicXZGJDQ.Add(ucQYNDGLYWWL007MX2Entities[i].GJDQ, resultGJDQ);
                            mQYNDGLYWWL007MX2Entities[i].dicXZGJDQ = dicXZGJDQ;
                            mQYNDGLYWWL007MX2Entities[i].GJDQ = resultGJDQ;
                        }
                        if (ucQYNDGLYWWL007MX2Entities[i].CZWDXH != null)
                        {
                            mQYNDGLYWWL007MX2Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL007MX2Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX2Entities[i].JWGLFMC))
                        {
                            mQYNDGLYWWL007MX2Entities[i].JWGLFMC = ucQYNDGLYWWL007MX2Entities[i].JWGLFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX2Entities[i].LL))
                        {
                            mQYNDGLYWWL007MX2Entities[i].LL = ucQYNDGLYWWL007MX2Entities[i].LL;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX2Entities[i].RCJE))
                        {
                            mQYNDGLYWWL007MX2Entities[i].RCJE = ucQYNDGLYWWL007MX2Entities[i].RCJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX2Entities[i].RRJE))
                        {
                            mQYNDGLYWWL007MX2Entities[i].RRJE = ucQYNDGLYWWL007MX2Entities[i].RRJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX2Entities[i].RZQZSJ_Q))
                        {
                            mQYNDGLYWWL007MX2Entities[i].RZQZSJ_Q = ucQYNDGLYWWL007MX2Entities[i].RZQZSJ_Q;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX2Entities[i].RZQZSJ_Z))
                        {
                            mQYNDGLYWWL007MX2Entities[i].RZQZSJ_Z = ucQYNDGLYWWL007MX2Entities[i].RZQZSJ_Z;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX2Entities[i].YJLXSR))
                        {
                            mQYNDGLYWWL007MX2Entities[i].YJLXSR = ucQYNDGLYWWL007MX2Entities[i].YJLXSR;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX2Entities[i].YJLXZC))
                        {
                            mQYNDGLYWWL007MX2Entities[i].YJLXZC = ucQYNDGLYWWL007MX2Entities[i].YJLXZC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX2Entities[i].ZJ))
                        {
                            mQYNDGLYWWL007MX2Entities[i].ZJ = ucQYNDGLYWWL007MX2Entities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL007MX2Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                var gridControlQYNDGLYWWL007MX2Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX2Entity>("M_SB_NDGLYWWL007MX2",
                    "MSBNDGLYWWL007MX2", dTemplate["M_SB_NDGLYWWL007MX2"].MBNR, mQYNDGLYWWL007MX2Entities, IsReadOnly);
                // Cleared only for a null result.
                if (ucQYNDGLYWWL007MX2Entities == null)
                {
                    gridControlQYNDGLYWWL007MX2Entity.DataSource.Clear();
                    gridControlQYNDGLYWWL007MX2Entity.Refresh();
                }
                packingList.Add("M_SB_NDGLYWWL007MX2", gridControlQYNDGLYWWL007MX2Entity);
                #endregion

                #region 7.4 间接股权投资关系2
                // Section 7.4 repeats 7.2 field for field, with the same padding and clear steps.
                var ucQYNDGLYWWL007MX3Entities = new UC_SB_NDGLYWWL007MX3BLL().ScreenUC_SB_NDGLYWWL007MX3(
                    new UC_SB_NDGLYWWL007MX3Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL007MX3Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX3Entity>("M_SB_NDGLYWWL007MX3", dTemplate["M_SB_NDGLYWWL007MX3"].MBNR);
                if (ucQYNDGLYWWL007MX3Entities != null)
                {
                    // Pads the template up to the stored count.
                    while (mQYNDGLYWWL007MX3Entities.Count < ucQYNDGLYWWL007MX3Entities.Count)
                    {
                        mQYNDGLYWWL007MX3Entities.Add(new M_SB_NDGLYWWL007MX3Entity());
                    }
                    for (int i = 0; i < ucQYNDGLYWWL007MX3Entities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX3Entities[i].BZ))
                        {
                            // BZ goes into CurrencyValue.
                            mQYNDGLYWWL007MX3Entities[i].CurrencyValue = ucQYNDGLYWWL007MX3Entities[i].BZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX3Entities[i].DBF))
                        {
                            mQYNDGLYWWL007MX3Entities[i].DBF = ucQYNDGLYWWL007MX3Entities[i].DBF;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX3Entities[i].DBFL))
                        {
                            mQYNDGLYWWL007MX3Entities[i].DBFL = ucQYNDGLYWWL007MX3Entities[i].DBFL;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX3Entities[i].DBFMC))
                        {
                            mQYNDGLYWWL007MX3Entities[i].DBFMC = ucQYNDGLYWWL007MX3Entities[i].DBFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX3Entities[i].DQRZ))
                        {
                            mQYNDGLYWWL007MX3Entities[i].DQRZ = ucQYNDGLYWWL007MX3Entities[i].DQRZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX3Entities[i].GJDQ))
                        {
                            // Same Initdic lookup for GJDQ.
                            var resultGJDQ = Initdic[ucQYNDGLYWWL007MX3Entities[i].GJDQ];
                            var dicXZGJDQ = new Dictionary<string, string>();
                            dicXZGJDQ.Add(ucQYNDGLYWWL007MX3Entities[i].GJDQ, resultGJDQ);
                            mQYNDGLYWWL007MX3Entities[i].dicXZGJDQ = dicXZGJDQ;
                            mQYNDGLYWWL007MX3Entities[i].GJDQ = resultGJDQ;
                        }
                        if (ucQYNDGLYWWL007MX3Entities[i].CZWDXH != null)
                        {
                            mQYNDGLYWWL007MX3Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL007MX3Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX3Entities[i].JWGLFMC))
                        {
                            mQYNDGLYWWL007MX3Entities[i].JWGLFMC = ucQYNDGLYWWL007MX3Entities[i].JWGLFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX3Entities[i].LL))
                        {
                            mQYNDGLYWWL007MX3Entities[i].LL = ucQYNDGLYWWL007MX3Entities[i].LL;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX3Entities[i].RCJE))
                        {
                            mQYNDGLYWWL007MX3Entities[i].RCJE = ucQYNDGLYWWL007MX3Entities[i].RCJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX3Entities[i].RRJE))
                        {
                            mQYNDGLYWWL007MX3Entities[i].RRJE = ucQYNDGLYWWL007MX3Entities[i].RRJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX3Entities[i].RZQZSJ_Q))
                        {
                            mQYNDGLYWWL007MX3Entities[i].RZQZSJ_Q = ucQYNDGLYWWL007MX3Entities[i].RZQZSJ_Q;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX3Entities[i].RZQZSJ_Z))
                        {
                            mQYNDGLYWWL007MX3Entities[i].RZQZSJ_Z = ucQYNDGLYWWL007MX3Entities[i].RZQZSJ_Z;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX3Entities[i].YJLXSR))
                        {
                            mQYNDGLYWWL007MX3Entities[i].YJLXSR = ucQYNDGLYWWL007MX3Entities[i].YJLXSR;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX3Entities[i].YJLXZC))
                        {
                            mQYNDGLYWWL007MX3Entities[i].YJLXZC = ucQYNDGLYWWL007MX3Entities[i].YJLXZC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX3Entities[i].ZJ))
                        {
                            mQYNDGLYWWL007MX3Entities[i].ZJ = ucQYNDGLYWWL007MX3Entities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL007MX3Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                var gridControlQYNDGLYWWL007MX3Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX3Entity>("M_SB_NDGLYWWL007MX3",
                    "MSBNDGLYWWL007MX3", dTemplate["M_SB_NDGLYWWL007MX3"].MBNR, mQYNDGLYWWL007MX3Entities, IsReadOnly);
                // Cleared only for a null result.
                if (ucQYNDGLYWWL007MX3Entities == null)
                {
                    gridControlQYNDGLYWWL007MX3Entity.DataSource.Clear();
                    gridControlQYNDGLYWWL007MX3Entity.Refresh();
                }
                packingList.Add("M_SB_NDGLYWWL007MX3", gridControlQYNDGLYWWL007MX3Entity);
                #endregion

                #region 7.5 间接股权投资关系3
                // Section 7.5 repeats 7.2 field for field, with the same padding and clear steps.
                var ucQYNDGLYWWL007MX4Entities = new UC_SB_NDGLYWWL007MX4BLL().ScreenUC_SB_NDGLYWWL007MX4(
                    new UC_SB_NDGLYWWL007MX4Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL007MX4Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL007MX4Entity>("M_SB_NDGLYWWL007MX4", dTemplate["M_SB_NDGLYWWL007MX4"].MBNR);
                if (ucQYNDGLYWWL007MX4Entities != null)
                {
                    // Pads the template up to the stored count.
                    while (mQYNDGLYWWL007MX4Entities.Count < ucQYNDGLYWWL007MX4Entities.Count)
                    {
                        mQYNDGLYWWL007MX4Entities.Add(new M_SB_NDGLYWWL007MX4Entity());
                    }
                    for (int i = 0; i < ucQYNDGLYWWL007MX4Entities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX4Entities[i].BZ))
                        {
                            // BZ goes into CurrencyValue.
                            mQYNDGLYWWL007MX4Entities[i].CurrencyValue = ucQYNDGLYWWL007MX4Entities[i].BZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX4Entities[i].DBF))
                        {
                            mQYNDGLYWWL007MX4Entities[i].DBF = ucQYNDGLYWWL007MX4Entities[i].DBF;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX4Entities[i].DBFL))
                        {
                            mQYNDGLYWWL007MX4Entities[i].DBFL = ucQYNDGLYWWL007MX4Entities[i].DBFL;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX4Entities[i].DBFMC))
                        {
                            mQYNDGLYWWL007MX4Entities[i].DBFMC = ucQYNDGLYWWL007MX4Entities[i].DBFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX4Entities[i].DQRZ))
                        {
                            mQYNDGLYWWL007MX4Entities[i].DQRZ = ucQYNDGLYWWL007MX4Entities[i].DQRZ;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX4Entities[i].GJDQ))
                        {
                            // Same Initdic lookup for GJDQ.
                            var resultGJDQ = Initdic[ucQYNDGLYWWL007MX4Entities[i].GJDQ];
                            var dicXZGJDQ = new Dictionary<string, string>();
                            dicXZGJDQ.Add(ucQYNDGLYWWL007MX4Entities[i].GJDQ, resultGJDQ);
                            mQYNDGLYWWL007MX4Entities[i].dicXZGJDQ = dicXZGJDQ;
                            mQYNDGLYWWL007MX4Entities[i].GJDQ = resultGJDQ;
                        }
                        if (ucQYNDGLYWWL007MX4Entities[i].CZWDXH != null)
                        {
                            mQYNDGLYWWL007MX4Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL007MX4Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX4Entities[i].JWGLFMC))
                        {
                            mQYNDGLYWWL007MX4Entities[i].JWGLFMC = ucQYNDGLYWWL007MX4Entities[i].JWGLFMC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX4Entities[i].LL))
                        {
                            mQYNDGLYWWL007MX4Entities[i].LL = ucQYNDGLYWWL007MX4Entities[i].LL;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX4Entities[i].RCJE))
                        {
                            mQYNDGLYWWL007MX4Entities[i].RCJE = ucQYNDGLYWWL007MX4Entities[i].RCJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX4Entities[i].RRJE))
                        {
                            mQYNDGLYWWL007MX4Entities[i].RRJE = ucQYNDGLYWWL007MX4Entities[i].RRJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX4Entities[i].RZQZSJ_Q))
                        {
                            mQYNDGLYWWL007MX4Entities[i].RZQZSJ_Q = ucQYNDGLYWWL007MX4Entities[i].RZQZSJ_Q;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX4Entities[i].RZQZSJ_Z))
                        {
                            mQYNDGLYWWL007MX4Entities[i].RZQZSJ_Z = ucQYNDGLYWWL007MX4Entities[i].RZQZSJ_Z;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX4Entities[i].YJLXSR))
                        {
                            mQYNDGLYWWL007MX4Entities[i].YJLXSR = ucQYNDGLYWWL007MX4Entities[i].YJLXSR;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX4Entities[i].YJLXZC))
                        {
                            mQYNDGLYWWL007MX4Entities[i].YJLXZC = ucQYNDGLYWWL007MX4Entities[i].YJLXZC;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL007MX4Entities[i].ZJ))
                        {
                            mQYNDGLYWWL007MX4Entities[i].ZJ = ucQYNDGLYWWL007MX4Entities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL007MX4Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                var gridControlQYNDGLYWWL007MX4Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL007MX4Entity>("M_SB_NDGLYWWL007MX4",
                    "MSBNDGLYWWL007MX4", dTemplate["M_SB_NDGLYWWL007MX4"].MBNR, mQYNDGLYWWL007MX4Entities, IsReadOnly);
                // Cleared only for a null result; this ends section 7.
                if (ucQYNDGLYWWL007MX4Entities == null)
                {
                    gridControlQYNDGLYWWL007MX4Entity.DataSource.Clear();
                    gridControlQYNDGLYWWL007MX4Entity.Refresh();
                }
                packingList.Add("M_SB_NDGLYWWL007MX4", gridControlQYNDGLYWWL007MX4Entity);
                #endregion

                #endregion

                #region 8国别信息
                // Section 8 is variable-length, padded and cleared like table 001, and its
                // generated grid also has cells merged.
                var ucQYNDGLYWWL008GFXXEntities = new UC_SB_NDGLYWWL008GFXXBLL().ScreenUC_SB_NDGLYWWL008GFXX(
                    new UC_SB_NDGLYWWL008GFXXEntity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL008GFXXEntities = ReportHelper.GetTemplate<M_SB_NDGLYWWL008GFXXEntity>("M_SB_NDGLYWWL008GFXX", dTemplate["M_SB_NDGLYWWL008GFXX"].MBNR);
                if (ucQYNDGLYWWL008GFXXEntities != null)
                {
                    // Pads the template up to the stored count.
                    while (mQYNDGLYWWL008GFXXEntities.Count < ucQYNDGLYWWL008GFXXEntities.Count)
                    {
                        mQYNDGLYWWL008GFXXEntities.Add(new M_SB_NDGLYWWL008GFXXEntity());
                    }
                    for (int i = 0; i < ucQYNDGLYWWL008GFXXEntities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL008GFXXEntities[i].GWGFZL))
                        {
                            mQYNDGLYWWL008GFXXEntities[i].GWGFZL = ucQYNDGLYWWL008GFXXEntities[i].GWGFZL;
                        }
                        if (ucQYNDGLYWWL008GFXXEntities[i].CZWDXH != null)
                        {
                            mQYNDGLYWWL008GFXXEntities[i].ID = Convert.ToInt32(ucQYNDGLYWWL008GFXXEntities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL008GFXXEntities[i].QYGFZL))
                        {
                            // QYGFZL is written to OwnerShipTypesValue rather than to a property
                            // of the same name; GWGFZL, by contrast, keeps its own name.
                            mQYNDGLYWWL008GFXXEntities[i].OwnerShipTypesValue = ucQYNDGLYWWL008GFXXEntities[i].QYGFZL;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL008GFXXEntities[i].QYCGSL))
                        {
                            mQYNDGLYWWL008GFXXEntities[i].QYCGSL = ucQYNDGLYWWL008GFXXEntities[i].QYCGSL;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL008GFXXEntities[i].QYGFBL))
                        {
                            mQYNDGLYWWL008GFXXEntities[i].QYGFBL = ucQYNDGLYWWL008GFXXEntities[i].QYGFBL;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL008GFXXEntities[i].GWGFQZSJ_Q))
                        {
                            // The GWGFQZSJ and QYGFQZSJ start and end values are copied as text
                            // with no date parsing.
                            mQYNDGLYWWL008GFXXEntities[i].GWGFQZSJ_Q = ucQYNDGLYWWL008GFXXEntities[i].GWGFQZSJ_Q;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL008GFXXEntities[i].GWGFQZSJ_Z))
                        {
                            mQYNDGLYWWL008GFXXEntities[i].GWGFQZSJ_Z = ucQYNDGLYWWL008GFXXEntities[i].GWGFQZSJ_Z;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL008GFXXEntities[i].QYGFQZSJ_Q))
                        {
                            mQYNDGLYWWL008GFXXEntities[i].QYGFQZSJ_Q = ucQYNDGLYWWL008GFXXEntities[i].QYGFQZSJ_Q;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL008GFXXEntities[i].QYGFQZSJ_Z))
                        {
                            mQYNDGLYWWL008GFXXEntities[i].QYGFQZSJ_Z = ucQYNDGLYWWL008GFXXEntities[i].QYGFQZSJ_Z;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL008GFXXEntities[i].ZJ))
                        {
                            mQYNDGLYWWL008GFXXEntities[i].ZJ = ucQYNDGLYWWL008GFXXEntities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL008GFXXEntities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                var gridControlMqyndglywwl008_gfxxEntity = ReportHelper.GenerateForm<M_SB_NDGLYWWL008GFXXEntity>("M_SB_NDGLYWWL008GFXX",
                    "MSBNDGLYWWL008GFXX", dTemplate["M_SB_NDGLYWWL008GFXX"].MBNR, mQYNDGLYWWL008GFXXEntities, IsReadOnly);
                // Two separate merges on row 2, one from column 2 to 3 and one from column 5 to 6,
                // both with false as the third argument. They run before the null check, so they
                // are applied to the grid whether or not any rows were stored.
                gridControlMqyndglywwl008_gfxxEntity.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 2 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 2 }, false);
                gridControlMqyndglywwl008_gfxxEntity.MergeCells(new GridPointEntity() { ColumnPoint = 5, RowPoint = 2 }, new GridPointEntity { ColumnPoint = 6, RowPoint = 2 }, false);
                // Cleared only for a null result, after the merges have been made.
                if (ucQYNDGLYWWL008GFXXEntities == null)
                {
                    gridControlMqyndglywwl008_gfxxEntity.DataSource.Clear();
                    gridControlMqyndglywwl008_gfxxEntity.Refresh();
                }
                packingList.Add("M_SB_NDGLYWWL008GFXX", gridControlMqyndglywwl008_gfxxEntity);
                #endregion

                #region 9境外业务往来总体情况
                #region 9.1商事往来总额及/国居所国家增值税起征点

                // Section 9.1 is fixed-row: no padding and no clear step, so the template must
                // cover every stored row and its rows remain when nothing is stored.
                var ucQYNDGLYWWL009Entities = new UC_SB_NDGLYWWL009BLL().ScreenUC_SB_NDGLYWWL009(
                    new UC_SB_NDGLYWWL009Entity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL009Entities = ReportHelper.GetTemplate<M_SB_NDGLYWWL009Entity>("M_SB_NDGLYWWL009", dTemplate["M_SB_NDGLYWWL009"].MBNR);
                if (ucQYNDGLYWWL009Entities != null)
                {
                    for (int i = 0; i < ucQYNDGLYWWL009Entities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009Entities[i].BNDXJWZFKXJE))
                        {
                            mQYNDGLYWWL009Entities[i].BNDXJWZFKXJE = ucQYNDGLYWWL009Entities[i].BNDXJWZFKXJE;
                        }
                        // A non-null CZWDXH becomes ID through Convert.ToInt32.
                        if (ucQYNDGLYWWL009Entities[i].CZWDXH != null)
                        {
                            mQYNDGLYWWL009Entities[i].ID = Convert.ToInt32(ucQYNDGLYWWL009Entities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009Entities[i].SFXSSSXDYH))
                        {
                            // SFXSSSXDYH arrives as text and becomes a bool on the row. Only the
                            // exact literal "是" gives true, any other non-empty text gives false,
                            // and an empty or null value leaves the template's value. The
                            // comparison is an exact string match, so added spaces also give
                            // false.
                            if (ucQYNDGLYWWL009Entities[i].SFXSSSXDYH == "是")
                            {
                                mQYNDGLYWWL009Entities[i].SFXSSSXDYH = true;
                            }
                            else
                            {
                                mQYNDGLYWWL009Entities[i].SFXSSSXDYH = false;
                            }
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009Entities[i].XJWGLQYZFKXJE))
                        {
                            mQYNDGLYWWL009Entities[i].XJWGLQYZFKXJE = ucQYNDGLYWWL009Entities[i].XJWGLQYZFKXJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009Entities[i].XM))
                        {
                            mQYNDGLYWWL009Entities[i].XM = ucQYNDGLYWWL009Entities[i].XM;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009Entities[i].YKJQYSDSJE))
                        {
                            mQYNDGLYWWL009Entities[i].YKJQYSDSJE = ucQYNDGLYWWL009Entities[i].YKJQYSDSJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009Entities[i].ZJ))
                        {
                            mQYNDGLYWWL009Entities[i].ZJ = ucQYNDGLYWWL009Entities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL009Entities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                // No clear step follows, so a null result leaves the template rows in the grid.
                var gridControlQYNDGLYWWL009Entity = ReportHelper.GenerateForm<M_SB_NDGLYWWL009Entity>("M_SB_NDGLYWWL009",
                    "MSBNDGLYWWL009", dTemplate["M_SB_NDGLYWWL009"].MBNR, mQYNDGLYWWL009Entities, IsReadOnly);

                packingList.Add("M_SB_NDGLYWWL009", gridControlQYNDGLYWWL009Entity);
                #endregion

                #region 9.2 其中：企业支付的营改增增值税
                // Section 9.2 has the same columns as 9.1, including the SFXSSSXDYH conversion,
                // but is padded to the stored count and cleared when the query returns null.
                var ucQYNDGLYWWL009QZEntities = new UC_SB_NDGLYWWL009QZBLL().ScreenUC_SB_NDGLYWWL009QZ(
                    new UC_SB_NDGLYWWL009QZEntity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL009QZEntities = ReportHelper.GetTemplate<M_SB_NDGLYWWL009QZEntity>("M_SB_NDGLYWWL009QZ", dTemplate["M_SB_NDGLYWWL009QZ"].MBNR);
                if (ucQYNDGLYWWL009QZEntities != null)
                {
                    // Pads the template up to the stored count.
                    while (mQYNDGLYWWL009QZEntities.Count < ucQYNDGLYWWL009QZEntities.Count)
                    {
                        mQYNDGLYWWL009QZEntities.Add(new M_SB_NDGLYWWL009QZEntity());
                    }
                    for (int i = 0; i < ucQYNDGLYWWL009QZEntities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009QZEntities[i].BNDXJWZFKXJE))
                        {
                            mQYNDGLYWWL009QZEntities[i].BNDXJWZFKXJE = ucQYNDGLYWWL009QZEntities[i].BNDXJWZFKXJE;
                        }
                        if (ucQYNDGLYWWL009QZEntities[i].CZWDXH != null)
                        {
                            mQYNDGLYWWL009QZEntities[i].ID = Convert.ToInt32(ucQYNDGLYWWL009QZEntities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009QZEntities[i].SFXSSSXDYH))
                        {
                            // Same conversion as 9.1: exactly "是" gives true, any other non-empty
                            // text gives false.
                            if (ucQYNDGLYWWL009QZEntities[i].SFXSSSXDYH == "是")
                            {
                                mQYNDGLYWWL009QZEntities[i].SFXSSSXDYH = true;
                            }
                            else
                            {
                                mQYNDGLYWWL009QZEntities[i].SFXSSSXDYH = false;
                            }
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009QZEntities[i].XJWGLQYZFKXJE))
                        {
                            mQYNDGLYWWL009QZEntities[i].XJWGLQYZFKXJE = ucQYNDGLYWWL009QZEntities[i].XJWGLQYZFKXJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009QZEntities[i].XM))
                        {
                            mQYNDGLYWWL009QZEntities[i].XM = ucQYNDGLYWWL009QZEntities[i].XM;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009QZEntities[i].YKJQYSDSJE))
                        {
                            mQYNDGLYWWL009QZEntities[i].YKJQYSDSJE = ucQYNDGLYWWL009QZEntities[i].YKJQYSDSJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009QZEntities[i].ZJ))
                        {
                            mQYNDGLYWWL009QZEntities[i].ZJ = ucQYNDGLYWWL009QZEntities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL009QZEntities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                var gridControlQYNDGLYWWL009QZEntity = ReportHelper.GenerateForm<M_SB_NDGLYWWL009QZEntity>("M_SB_NDGLYWWL009QZ",
                    "MSBNDGLYWWL009QZ", dTemplate["M_SB_NDGLYWWL009QZ"].MBNR, mQYNDGLYWWL009QZEntities, IsReadOnly);
                // Cleared only for a null result.
                if (ucQYNDGLYWWL009QZEntities == null)
                {
                    gridControlQYNDGLYWWL009QZEntity.DataSource.Clear();
                    gridControlQYNDGLYWWL009QZEntity.Refresh();
                }
                packingList.Add("M_SB_NDGLYWWL009QZ", gridControlQYNDGLYWWL009QZEntity);
                #endregion

                #region 9.3 其中：预提境外企业所得税

                // Section 9.3 is padded like 9.2 but has no SFXSSSXDYH step and no clear step, so
                // a null result leaves the template rows in the grid.
                var ucQYNDGLYWWL009HJEntities = new UC_SB_NDGLYWWL009HJBLL().ScreenUC_SB_NDGLYWWL009HJ(
                    new UC_SB_NDGLYWWL009HJEntity() { CZWDBH = WorkUnitCode });
                var mQYNDGLYWWL009HJEntities = ReportHelper.GetTemplate<M_SB_NDGLYWWL009HJEntity>("M_SB_NDGLYWWL009HJ", dTemplate["M_SB_NDGLYWWL009HJ"].MBNR);
                if (ucQYNDGLYWWL009HJEntities != null)
                {
                    // Pads the template up to the stored count.
                    while (mQYNDGLYWWL009HJEntities.Count < ucQYNDGLYWWL009HJEntities.Count)
                    {
                        mQYNDGLYWWL009HJEntities.Add(new M_SB_NDGLYWWL009HJEntity());
                    }
                    for (int i = 0; i < ucQYNDGLYWWL009HJEntities.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009HJEntities[i].BNDXJWZFKXJE))
                        {
                            mQYNDGLYWWL009HJEntities[i].BNDXJWZFKXJE = ucQYNDGLYWWL009HJEntities[i].BNDXJWZFKXJE;
                        }
                        if (ucQYNDGLYWWL009HJEntities[i].CZWDXH != null)
                        {
                            // A non-null CZWDXH becomes ID through Convert.ToInt32.
                            mQYNDGLYWWL009HJEntities[i].ID = Convert.ToInt32(ucQYNDGLYWWL009HJEntities[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009HJEntities[i].XJWGLQYZFKXJE))
                        {
                            mQYNDGLYWWL009HJEntities[i].XJWGLQYZFKXJE = ucQYNDGLYWWL009HJEntities[i].XJWGLQYZFKXJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009HJEntities[i].XM))
                        {
                            mQYNDGLYWWL009HJEntities[i].XM = ucQYNDGLYWWL009HJEntities[i].XM;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009HJEntities[i].YKJQYSDSJE))
                        {
                            mQYNDGLYWWL009HJEntities[i].YKJQYSDSJE = ucQYNDGLYWWL009HJEntities[i].YKJQYSDSJE;
                        }
                        if (!string.IsNullOrEmpty(ucQYNDGLYWWL009HJEntities[i].ZJ))
                        {
                            mQYNDGLYWWL009HJEntities[i].ZJ = ucQYNDGLYWWL009HJEntities[i].ZJ;
                        }

                        // Marked UnChanged after its copies.
                        mQYNDGLYWWL009HJEntities[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }

                }
                var gridControlQYNDGLYWWL009HJEntity = ReportHelper.GenerateForm<M_SB_NDGLYWWL009HJEntity>("M_SB_NDGLYWWL009HJ",
                    "MSBNDGLYWWL009HJ", dTemplate["M_SB_NDGLYWWL009HJ"].MBNR, mQYNDGLYWWL009HJEntities, IsReadOnly);

                // The last of the 23 grids; the dictionary is complete after this Add.
                packingList.Add("M_SB_NDGLYWWL009HJ", gridControlQYNDGLYWWL009HJEntity);
                #endregion
                #endregion

                // Returned only when every section has run without an exception.
                return packingList;
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so a failure in any query, template
                // lookup, conversion or index ends the whole load and the caller gets no
                // dictionary. Controls and grids already set before the failure keep the values
                // they were given, since nothing here undoes them.
                throw ex;
            }
        }
    }
}
