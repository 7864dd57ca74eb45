/*
 * Builds the report grids for an empty declaration and writes base data from a
 * GLYWWLBaseDataEntity into this control's boxes, toggles and shareholder grid.
 * ReportLoadingFromNull clears ReportHelper.dLoadingReports and checks the matching radio buttons.
 * It then creates each grid from its template text (MBNR), binds it and adds it to the caller's
 * dictionary under its form key. The two write methods fill controls from the base data. They
 * gather the non-empty cell names returned by SetCellValue into formulaCellNames and remove
 * duplicates at the end. They rely on state held elsewhere in the class: documentNumber,
 * shareholderGrid, IsWriteA000000_400, registeredAssetTypes and industryDetails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity;

namespace Mibeto.KJPT.Client.AssetReport
{
    public partial class DeclarationReportControl : UserControl
    {
        /// <summary>
        /// 重置空表数据
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <param name="dTemplate"></param>
        /// <param name="reportDictionary"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> reportDictionary)
        {
            // Any exception, such as a key missing from dTemplate or already present in
            // reportDictionary, leaves the method. Grids added before the failure stay in the
            // caller's dictionary.
            try
            {
                // The shared ReportHelper.dLoadingReports is emptied before any grid for this load
                // is generated, so this load starts with nothing in it.
                ReportHelper.dLoadingReports.Clear();
                // Checks every radio button whose name contains "BTB", apart from the names
                // excluded inside the string overload.
                FindRadioButtonAndSetSelect("BTB", false);
                // GenerateForm gets the form key, the same key without underscores, the template
                // content for that key and the read-only flag. dTemplate must hold every key used
                // below, or its indexer throws when that key is reached.
                ReportDataGrid<M_SB_GN2016_QYNBXXEntity> rdgM_GN2016_QYNBXXEntity = ReportHelper.GenerateForm<M_SB_GN2016_QYNBXXEntity>("M_GN2016_QYNBXX", "MGN2016QYNBXX", dTemplate["M_GN2016_QYNBXX"].MBNR, IsReadOnly);
                // The data source is cleared and then bound, so this grid starts with no rows.
                rdgM_GN2016_QYNBXXEntity.DataSource.Clear();
                rdgM_GN2016_QYNBXXEntity.DataBinding(rdgM_GN2016_QYNBXXEntity.DataSource);
                // Add throws on a duplicate key, so reportDictionary must not already hold any of
                // the keys added here. This includes a second call made with the same dictionary.
                reportDictionary.Add("M_GN2016_QYNBXX", rdgM_GN2016_QYNBXXEntity);

                //关联人员信息
                ReportDataGrid<M_SB_GN2016_GLRYXXEntity> rdgM_GN2016_GLRYXXEntity = ReportHelper.GenerateForm<M_SB_GN2016_GLRYXXEntity>("M_GN2016_GLRYXX", "MGN2016GLRYXX", dTemplate["M_GN2016_GLRYXX"].MBNR, IsReadOnly);
                rdgM_GN2016_GLRYXXEntity.DataSource.Clear();
                rdgM_GN2016_GLRYXXEntity.DataBinding(rdgM_GN2016_GLRYXXEntity.DataSource);
                reportDictionary.Add("M_GN2016_GLRYXX", rdgM_GN2016_GLRYXXEntity);

                //企业股东信息
                ReportDataGrid<M_SB_GN2016_QYGDXXEntity> rdgM_GN2016_QYGDXXEntity = ReportHelper.GenerateForm<M_SB_GN2016_QYGDXXEntity>("M_GN2016_QYGDXX", "MGN2016QYGDXX", dTemplate["M_GN2016_QYGDXX"].MBNR, IsReadOnly);
                // This grid and several below bind DataSource as GenerateForm returned it, without
                // clearing it first.
                rdgM_GN2016_QYGDXXEntity.DataBinding(rdgM_GN2016_QYGDXXEntity.DataSource);
                reportDictionary.Add("M_GN2016_QYGDXX", rdgM_GN2016_QYGDXXEntity);

                //关联汇总明细
                ReportDataGrid<M_SB_GN2016_GLHZMXEntity> rdgM_GN2016_GLHZMXEntity = ReportHelper.GenerateForm<M_SB_GN2016_GLHZMXEntity>("M_GN2016_GLHZMX", "MGN2016GLHZMX", dTemplate["M_GN2016_GLHZMX"].MBNR, IsReadOnly);
                rdgM_GN2016_GLHZMXEntity.DataBinding(rdgM_GN2016_GLHZMXEntity.DataSource);
                reportDictionary.Add("M_GN2016_GLHZMX", rdgM_GN2016_GLHZMXEntity);


                //关联关系表
                ReportDataGrid<M_SB_GN2016_GLGXBEntity> rdgM_GN2016_GLGXBEntity = ReportHelper.GenerateForm<M_SB_GN2016_GLGXBEntity>("M_GN2016_GLGXB", "MGN2016GLGXB", dTemplate["M_GN2016_GLGXB"].MBNR, IsReadOnly);
                // Cleared before binding, like the first two grids.
                rdgM_GN2016_GLGXBEntity.DataSource.Clear();
                rdgM_GN2016_GLGXBEntity.DataBinding(rdgM_GN2016_GLGXBEntity.DataSource);
                reportDictionary.Add("M_GN2016_GLGXB", rdgM_GN2016_GLGXBEntity);

                // Generated and bound in the same pattern, without clearing the data source.
                ReportDataGrid<M_SB_GN2016_YXZCEntity> rdgM_GN2016_YXZCEntity = ReportHelper.GenerateForm<M_SB_GN2016_YXZCEntity>("M_GN2016_YXZC", "MGN2016YXZC", dTemplate["M_GN2016_YXZC"].MBNR, IsReadOnly);
                rdgM_GN2016_YXZCEntity.DataBinding(rdgM_GN2016_YXZCEntity.DataSource);
                reportDictionary.Add("M_GN2016_YXZC", rdgM_GN2016_YXZCEntity);

                //无形资产信息
                ReportDataGrid<M_SB_GN2016_WXZCEntity> rdgM_GN2016_WXZCEntity = ReportHelper.GenerateForm<M_SB_GN2016_WXZCEntity>("M_GN2016_WXZC", "MGN2016WXZC", dTemplate["M_GN2016_WXZC"].MBNR, IsReadOnly);
                rdgM_GN2016_WXZCEntity.DataBinding(rdgM_GN2016_WXZCEntity.DataSource);
                reportDictionary.Add("M_GN2016_WXZC", rdgM_GN2016_WXZCEntity);

                ReportDataGrid<M_SB_GN2016_YXZCSYEntity> rdgM_GN2016_YXZCSYEntity = ReportHelper.GenerateForm<M_SB_GN2016_YXZCSYEntity>("M_GN2016_YXZCSY", "MGN2016YXZCSY", dTemplate["M_GN2016_YXZCSY"].MBNR, IsReadOnly);
                rdgM_GN2016_YXZCSYEntity.DataBinding(rdgM_GN2016_YXZCSYEntity.DataSource);
                reportDictionary.Add("M_GN2016_YXZCSY", rdgM_GN2016_YXZCSYEntity);

                ReportDataGrid<M_SB_GN2016_WXZCSYEntity> rdgM_GN2016_WXZCSYEntity = ReportHelper.GenerateForm<M_SB_GN2016_WXZCSYEntity>("M_GN2016_WXZCSY", "MGN2016WXZCSY", dTemplate["M_GN2016_WXZCSY"].MBNR, IsReadOnly);
                rdgM_GN2016_WXZCSYEntity.DataBinding(rdgM_GN2016_WXZCSYEntity.DataSource);
                reportDictionary.Add("M_GN2016_WXZCSY", rdgM_GN2016_WXZCSYEntity);

                ReportDataGrid<M_SB_GN2016_JYZCJYEntity> rdgM_GN2016_JYZCJYEntity = ReportHelper.GenerateForm<M_SB_GN2016_JYZCJYEntity>("M_GN2016_JYZCJY", "MGN2016JYZCJY", dTemplate["M_GN2016_JYZCJY"].MBNR, IsReadOnly);
                rdgM_GN2016_JYZCJYEntity.DataBinding(rdgM_GN2016_JYZCJYEntity.DataSource);
                reportDictionary.Add("M_GN2016_JYZCJY", rdgM_GN2016_JYZCJYEntity);

                ReportDataGrid<M_SB_GN2016_RTZJEntity> rdgM_GN2016_RTZJEntity = ReportHelper.GenerateForm<M_SB_GN2016_RTZJEntity>("M_GN2016_RTZJ", "MGN2016RTZJ", dTemplate["M_GN2016_RTZJ"].MBNR, IsReadOnly);
                // This grid and the next are both cleared before binding.
                rdgM_GN2016_RTZJEntity.DataSource.Clear();
                rdgM_GN2016_RTZJEntity.DataBinding(rdgM_GN2016_RTZJEntity.DataSource);
                reportDictionary.Add("M_GN2016_RTZJ", rdgM_GN2016_RTZJEntity);

                ReportDataGrid<M_SB_GN2016_RTZJ2Entity> rdgM_GN2016_RTZJ2Entity = ReportHelper.GenerateForm<M_SB_GN2016_RTZJ2Entity>("M_GN2016_RTZJ2", "MGN2016RTZJ2", dTemplate["M_GN2016_RTZJ2"].MBNR, IsReadOnly);
                rdgM_GN2016_RTZJ2Entity.DataSource.Clear();
                rdgM_GN2016_RTZJ2Entity.DataBinding(rdgM_GN2016_RTZJ2Entity.DataSource);
                reportDictionary.Add("M_GN2016_RTZJ2", rdgM_GN2016_RTZJ2Entity);

                ReportDataGrid<M_SB_GN2016_GLLWEntity> rdgM_GN2016_GLLWEntity = ReportHelper.GenerateForm<M_SB_GN2016_GLLWEntity>("M_GN2016_GLLW", "MGN2016GLLW", dTemplate["M_GN2016_GLLW"].MBNR, IsReadOnly);
                rdgM_GN2016_GLLWEntity.DataBinding(rdgM_GN2016_GLLWEntity.DataSource);
                reportDictionary.Add("M_GN2016_GLLW", rdgM_GN2016_GLLWEntity);

                //投资情况
                ReportDataGrid<M_SB_GN2016_QYTZQKEntity> rdgM_GN2016_QYTZQKEntity = ReportHelper.GenerateForm<M_SB_GN2016_QYTZQKEntity>("M_GN2016_QYTZQK", "MGN2016QYTZQK", dTemplate["M_GN2016_QYTZQK"].MBNR, IsReadOnly);
                // Bound in the same pattern without a clear, like the two grids after it.
                rdgM_GN2016_QYTZQKEntity.DataBinding(rdgM_GN2016_QYTZQKEntity.DataSource);
                reportDictionary.Add("M_GN2016_QYTZQK", rdgM_GN2016_QYTZQKEntity);

                ReportDataGrid<M_SB_GN2016_QYFPQKEntity> rdgM_GN2016_QYFPQKEntity = ReportHelper.GenerateForm<M_SB_GN2016_QYFPQKEntity>("M_GN2016_QYFPQK", "MGN2016QYFPQK", dTemplate["M_GN2016_QYFPQK"].MBNR, IsReadOnly);
                rdgM_GN2016_QYFPQKEntity.DataBinding(rdgM_GN2016_QYFPQKEntity.DataSource);
                reportDictionary.Add("M_GN2016_QYFPQK", rdgM_GN2016_QYFPQKEntity);

                ReportDataGrid<M_SB_GN2016_QYGDQKEntity> rdgM_GN2016_QYGDQKEntity = ReportHelper.GenerateForm<M_SB_GN2016_QYGDQKEntity>("M_GN2016_QYGDQK", "MGN2016QYGDQK", dTemplate["M_GN2016_QYGDQK"].MBNR, IsReadOnly);
                rdgM_GN2016_QYGDQKEntity.DataBinding(rdgM_GN2016_QYGDQKEntity.DataSource);
                reportDictionary.Add("M_GN2016_QYGDQK", rdgM_GN2016_QYGDQKEntity);

                ReportDataGrid<M_SB_GN2016_CBJBXXEntity> rdgM_GN2016_CBJBXXEntity = ReportHelper.GenerateForm<M_SB_GN2016_CBJBXXEntity>("M_GN2016_CBJBXX", "MGN2016CBJBXX", dTemplate["M_GN2016_CBJBXX"].MBNR, IsReadOnly);
                // Cleared before binding; the next grid follows the same steps.
                rdgM_GN2016_CBJBXXEntity.DataSource.Clear();
                rdgM_GN2016_CBJBXXEntity.DataBinding(rdgM_GN2016_CBJBXXEntity.DataSource);
                reportDictionary.Add("M_GN2016_CBJBXX", rdgM_GN2016_CBJBXXEntity);

                ReportDataGrid<M_SB_GN2016_CYFXXEntity> rdgM_GN2016_CYFXXEntity = ReportHelper.GenerateForm<M_SB_GN2016_CYFXXEntity>("M_GN2016_CYFXX", "MGN2016CYFXX", dTemplate["M_GN2016_CYFXX"].MBNR, IsReadOnly);
                rdgM_GN2016_CYFXXEntity.DataSource.Clear();
                rdgM_GN2016_CYFXXEntity.DataBinding(rdgM_GN2016_CYFXXEntity.DataSource);
                reportDictionary.Add("M_GN2016_CYFXX", rdgM_GN2016_CYFXXEntity);

                // This grid and the two after it bind whatever data source GenerateForm supplied.
                ReportDataGrid<M_SB_GN2016_DWZFEntity> rdgM_GN2016_DWZFEntity = ReportHelper.GenerateForm<M_SB_GN2016_DWZFEntity>("M_GN2016_DWZF", "MGN2016DWZF", dTemplate["M_GN2016_DWZF"].MBNR, IsReadOnly);
                rdgM_GN2016_DWZFEntity.DataBinding(rdgM_GN2016_DWZFEntity.DataSource);
                reportDictionary.Add("M_GN2016_DWZF", rdgM_GN2016_DWZFEntity);

                ReportDataGrid<M_SB_GN2016_CWZKGBEntity> rdgM_GN2016_CWZKGBEntity = ReportHelper.GenerateForm<M_SB_GN2016_CWZKGBEntity>("M_GN2016_CWZKGB", "MGN2016CWZKGB", dTemplate["M_GN2016_CWZKGB"].MBNR, IsReadOnly);
                rdgM_GN2016_CWZKGBEntity.DataBinding(rdgM_GN2016_CWZKGBEntity.DataSource);
                reportDictionary.Add("M_GN2016_CWZKGB", rdgM_GN2016_CWZKGBEntity);

                ReportDataGrid<M_SB_GN2016_CWZKHBEntity> rdgM_GN2016_CWZKHBEntity = ReportHelper.GenerateForm<M_SB_GN2016_CWZKHBEntity>("M_GN2016_CWZKHB", "MGN2016CWZKHB", dTemplate["M_GN2016_CWZKHB"].MBNR, IsReadOnly);
                rdgM_GN2016_CWZKHBEntity.DataBinding(rdgM_GN2016_CWZKHBEntity.DataSource);
                reportDictionary.Add("M_GN2016_CWZKHB", rdgM_GN2016_CWZKHBEntity);

                ReportDataGrid<M_SB_GN2016_YSFBBEntity> rdgM_GN2016_YSFBBEntity = ReportHelper.GenerateForm<M_SB_GN2016_YSFBBEntity>("M_GN2016_YSFBB", "MGN2016YSFBB", dTemplate["M_GN2016_YSFBB"].MBNR, IsReadOnly);
                // The remaining grids are all cleared before binding.
                rdgM_GN2016_YSFBBEntity.DataSource.Clear();
                rdgM_GN2016_YSFBBEntity.DataBinding(rdgM_GN2016_YSFBBEntity.DataSource);
                reportDictionary.Add("M_GN2016_YSFBB", rdgM_GN2016_YSFBBEntity);

                // Reuses the entity type of the previous grid with a different form key and
                // template. Each key then maps to its own grid instance in the dictionary.
                ReportDataGrid<M_SB_GN2016_YSFBBEntity> rdgM_GN2016_G114011YSFBBEntity = ReportHelper.GenerateForm<M_SB_GN2016_YSFBBEntity>("M_GN2016_G114011YSFBB", "MGN2016G114011YSFBB", dTemplate["M_GN2016_G114011YSFBB"].MBNR, IsReadOnly);
                rdgM_GN2016_G114011YSFBBEntity.DataSource.Clear();
                rdgM_GN2016_G114011YSFBBEntity.DataBinding(rdgM_GN2016_G114011YSFBBEntity.DataSource);
                reportDictionary.Add("M_GN2016_G114011YSFBB", rdgM_GN2016_G114011YSFBBEntity);

                ReportDataGrid<M_SB_GN2016_CYSTMDEntity> rdgM_GN2016_CYSTMDEntity = ReportHelper.GenerateForm<M_SB_GN2016_CYSTMDEntity>("M_GN2016_CYSTMD", "MGN2016CYSTMD", dTemplate["M_GN2016_CYSTMD"].MBNR, IsReadOnly);
                rdgM_GN2016_CYSTMDEntity.DataSource.Clear();
                rdgM_GN2016_CYSTMDEntity.DataBinding(rdgM_GN2016_CYSTMDEntity.DataSource);
                reportDictionary.Add("M_GN2016_CYSTMD", rdgM_GN2016_CYSTMDEntity);

                // Another pair that shares one entity type. This grid is registered under the key
                // "M_GN2016_G114021CYSTMD", which is the key also used to look up its template.
                ReportDataGrid<M_SB_GN2016_CYSTMDEntity> rdgM_GN2016_G114011CYSTMDEntity = ReportHelper.GenerateForm<M_SB_GN2016_CYSTMDEntity>("M_GN2016_G114021CYSTMD", "MGN2016G114021CYSTMD", dTemplate["M_GN2016_G114021CYSTMD"].MBNR, IsReadOnly);
                rdgM_GN2016_G114011CYSTMDEntity.DataSource.Clear();
                rdgM_GN2016_G114011CYSTMDEntity.DataBinding(rdgM_GN2016_G114011CYSTMDEntity.DataSource);
                reportDictionary.Add("M_GN2016_G114021CYSTMD", rdgM_GN2016_G114011CYSTMDEntity);

                // The last grid uses the JWGLXX entity type under the G112000JWGLFXXB form key.
                ReportDataGrid<M_SB_GN2016_JWGLXXEntity> rdgM_GN2016_G112000JWGLFXXBEntity = ReportHelper.GenerateForm<M_SB_GN2016_JWGLXXEntity>("M_GN2016_G112000JWGLFXXB", "MGN2016G112000JWGLFXXB", dTemplate["M_GN2016_G112000JWGLFXXB"].MBNR, IsReadOnly);
                rdgM_GN2016_G112000JWGLFXXBEntity.DataSource.Clear();
                rdgM_GN2016_G112000JWGLFXXBEntity.DataBinding(rdgM_GN2016_G112000JWGLFXXBEntity.DataSource);
                reportDictionary.Add("M_GN2016_G112000JWGLFXXB", rdgM_GN2016_G112000JWGLFXXBEntity);

                // Returns the same dictionary instance that was passed in, now holding 26 more
                // entries. A caller may use either reference.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        /// <param name="IsSelect"></param>
        private void FindRadioButtonAndSetSelect(bool IsSelect)
        {
            try
            {
                // Searches one level only: Border children of gQyndglywwlMaster whose Child is a
                // Grid. Radio buttons placed elsewhere are never visited.
                foreach (var border in gQyndglywwlMaster.Children)
                {
                    if (border is Border && (border as Border).Child is Grid)
                    {
                        foreach (var item in ((border as Border).Child as Grid).Children)
                        {
                            if (item is RadioButton)
                            {
                                // This overload selects the buttons whose name does not contain
                                // "BTB", the opposite of the set the string overload targets with
                                // "BTB".
                                if ((item as RadioButton).Name.IndexOf("BTB") == -1)
                                {
                                    RadioButton isChoose = item as RadioButton;
                                    // IsChecked is a nullable bool, so "== false" is true only for
                                    // an unchecked button. A button in the indeterminate (null)
                                    // state is left as it is.
                                    if (isChoose.IsChecked == false)
                                    {
                                        // In WPF, checking a radio button unchecks the others in
                                        // its group. If several matching buttons share a group,
                                        // only the last one visited stays checked.
                                        isChoose.IsChecked = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 是否选中
        /// </summary>
        /// <param name="StrName"></param>
        /// <param name="IsSelect"></param>
        private void FindRadioButtonAndSetSelect(string StrName, bool IsSelect)
        {
            try
            {
                // The same one-level walk as the other overload: a Border child, then its Grid,
                // then the Grid's RadioButton children.
                foreach (var border in gQyndglywwlMaster.Children)
                {
                    if (border is Border && (border as Border).Child is Grid)
                    {
                        foreach (var item in ((border as Border).Child as Grid).Children)
                        {
                            if (item is RadioButton)
                            {
                                // This is a substring match, so a StrName of "BTB" matches any
                                // button with "BTB" anywhere in its name.
                                if ((item as RadioButton).Name.IndexOf(StrName) != -1)
                                {
                                    RadioButton isChoose = item as RadioButton;
                                    // Buttons whose names contain any of these five codes are
                                    // never set, even when they match StrName. For example, a name
                                    // holding both "BTB" and "G101000" is skipped.
                                    if (isChoose.Name.IndexOf("G000000") == -1 && isChoose.Name.IndexOf("G100000") == -1 && isChoose.Name.IndexOf("G101000") == -1 && isChoose.Name.IndexOf("G109000") == -1 && isChoose.Name.IndexOf("G113010") == -1)
                                    {
                                        if (isChoose.IsChecked == false)
                                        {
                                            // As in the other overload, only a button whose state
                                            // is exactly false is changed, and WPF group rules may
                                            // uncheck its siblings.
                                            isChoose.IsChecked = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 报表主体写入方法
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="GLYWWLBaseDataEntity"></param>
        /// <param name="formulaCellNames"></param>
        private void WriteReportBasicData(ref Dictionary<string, object> reportDictionary, Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData.GLYWWLBaseDataEntity GLYWWLBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                #region 根据申报机构写入报表
                // The base-information boxes are written only when documentNumber is null or
                // empty. Otherwise the method only removes duplicates from formulaCellNames.
                if (string.IsNullOrEmpty(documentNumber))
                {
                    //申报户基础信息
                    BusinessScopeBox.Text = App.SelectedQYXX.QYBZZD_5;
                    // Reads App.SelectedQYXX directly, so an enterprise must already be selected
                    // before this method runs.
                    ParentTaxAuthorityBox.Text = App.SelectedQYXX.SWJGMC;

                    // Both texts start empty, so a box is cleared rather than left stale when its
                    // code or description is unavailable.
                    String strDJZCLX = "";
                    String strHYLX = "";
                    if (GLYWWLBaseDataEntity.djzclxDm != null)
                    {
                        // The text is the code, a bar, then its description from
                        // registeredAssetTypes. For example, code "A" with description "B" shows
                        // "A|B".
                        strDJZCLX = GLYWWLBaseDataEntity.djzclxDm + "|" + registeredAssetTypes[GLYWWLBaseDataEntity.djzclxDm];
                    }
                    RegisteredTypeBox.Text = strDJZCLX;

                    // The description is looked up by the selected enterprise's HYLXBM, after a
                    // null check and a ContainsKey guard. The code before the bar comes from the
                    // base data's hyDm.
                    if (App.SelectedQYXX.HYLXBM != null && industryDetails != null && industryDetails.ContainsKey(App.SelectedQYXX.HYLXBM))
                    {
                        strHYLX = GLYWWLBaseDataEntity.hyDm + "|" + industryDetails[App.SelectedQYXX.HYLXBM];
                    }
                    txtG000000SSHY.Text = strHYLX;

                    // Only "1" and "0" are acted on. Any other value, including null or empty,
                    // leaves both toggles in their current state.
                    if (GLYWWLBaseDataEntity.sfdlhs != null && GLYWWLBaseDataEntity.sfdlhs != "")
                    {
                        // "1" checks the yes toggle and "0" checks the no toggle.
                        if (GLYWWLBaseDataEntity.sfdlhs == "1")
                        {
                            AccountantYesToggle.IsChecked = true;
                        }
                        if (GLYWWLBaseDataEntity.sfdlhs == "0")
                        {
                            AccountantNoToggle.IsChecked = true;
                        }
                    }
                }
                #endregion

                // The list is rebuilt through a HashSet to drop duplicate cell names. Because the
                // parameter is ref, the caller's variable then points to the new list. HashSet
                // enumeration order is not defined, so the original order of names may not
                // survive.
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 报表主体写入方法
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="GLYWWLBaseDataEntity"></param>
        /// <param name="formulaCellNames"></param>
        private void WriteReportBasicData_G000000_400(ref Dictionary<string, object> reportDictionary, Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData.GLYWWLBaseDataEntity GLYWWLBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                // Holds the cell name that each SetCellValue call returns. Only non-empty names
                // are collected.
                string cellName = null;
                #region 企业股东信息
                // All three conditions must hold: the grid exists, the IsWriteA000000_400 flag is
                // set and there is at least one shareholder. A null ListGDXX makes Count() throw.
                if (shareholderGrid != null && IsWriteA000000_400 && GLYWWLBaseDataEntity.ListGDXX.Count() > 0)
                {                    
                    List<Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData.GDXX> _lGdxx = GLYWWLBaseDataEntity.ListGDXX;
                    // Each shareholder k is written to row k, passed as a string. The first
                    // shareholder goes to row "0", the second to row "1", and so on.
                    for (var k = 0; k < _lGdxx.Count(); k++)
                    {
                        // Writes the name to column "1". The returned cell name is recorded only
                        // when it is non-empty.
                        cellName = shareholderGrid.SetCellValue(_lGdxx[k].gdmc, "1", k.ToString(), false, true);
                        if (!string.IsNullOrEmpty(cellName))
                            formulaCellNames.Add(cellName);

                        //国籍或地区
                        cellName = shareholderGrid.SetCellValue(_lGdxx[k].gjdqDm + "|" + _lGdxx[k].gjdqmc, "3", k.ToString(), false, true);
                        if (!string.IsNullOrEmpty(cellName))
                            formulaCellNames.Add(cellName);                       

                        //证件类型
                        cellName = shareholderGrid.SetCellValue(_lGdxx[k].sfzjzlDm + "|" + _lGdxx[k].sfzjzlmc, "5", k.ToString(), false, true);
                        if (!string.IsNullOrEmpty(cellName))
                            formulaCellNames.Add(cellName);

                        //证件号码
                        cellName = shareholderGrid.SetCellValue(_lGdxx[k].zjhm, "6", k.ToString(), false, true);
                        if (!string.IsNullOrEmpty(cellName))
                            formulaCellNames.Add(cellName);                       

                        //投资比例
                        cellName = shareholderGrid.SetCellValue(_lGdxx[k].tzbl, "8", k.ToString(), false, true);
                        if (!string.IsNullOrEmpty(cellName))
                            formulaCellNames.Add(cellName);
                    }
                }
                #endregion

                // Duplicate cell names collected across all rows are removed the same way as in
                // WriteReportBasicData. The caller's list is replaced through the ref parameter.
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();
            }
            catch (Exception ex)
            {
                // Any failure from SetCellValue or from reading the base data leaves the method.
                // Cell names added before the failure stay in the caller's original list, which
                // has not yet been deduplicated.
                throw ex;
            }
        }
    }
}
