/*
 * Saves the annual related-party transaction report shown in this control and returns the result
 * string from the business layer. It first takes the document number (CZWDBH), which is an Oracle
 * migration number, WorkUnitCode, or a new GUID. It then fills the header entity from the form's
 * labels, dates and radio buttons, and builds one row each for the 002BT and 007BT tables. Detail
 * tables come from ReportTemplateToReportAccessEntity, keyed by name in a dictionary. WorkUnitCode
 * being empty decides both paths: insert rather than update for the report save, and for the
 * SB_SBJLB filing record written afterwards. The SB_SBJLB record is skipped on the Oracle
 * migration path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Windows;
using Mibeto.KJPT.Client.Server.MibetoService;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary>
        /// 保存报表
        /// </summary>
        /// <param name="oracleCZWDBH">执行Oracle数据迁移时使用</param>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            // Any exception from building the entities, the business-layer save or the SB_SBJLB
            // write reaches the catch block and goes on to the caller. If the SB_SBJLB write
            // fails, the report save that already ran is not undone by this method.
            try
            {
                // The nullable mode read here is compared with ScanningAndEntryMethods.Default
                // twice, to choose CZWDBH and to skip SB_SBJLB. With lifted int? comparison, a
                // null value counts as not Default, so it follows the normal entry path.
                int? tmp_ScanningAndEntryMethods = App.dStorageLocation["Mibeto.KJPT.Client.SDSNB.UserControls.UCYearConnectionTax"];

                // Only ZJ and SBBLB are set on this entity. It travels in the save entity, and its
                // ZJ is reused as the header key and as F_SBZB_ZJ on the SB_SBJLB record.
                UC_SB_SBZBEntity sbZBEntity = new UC_SB_SBZBEntity();
                // The key comes from the selected company's QYSH, VoucherCode and the period end
                // date. It is computed once here, so all three places that use it get the same
                // value.
                sbZBEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, VoucherCode, periodEndDate);
                sbZBEntity.SBBLB = VoucherCode;

                //年度关联业务往来报告表 主表
                UC_SB_NDGLYWWLBTEntity ucEe_NDGLYWWLBTEntity = new UC_SB_NDGLYWWLBTEntity();

                // The header and the SB_SBJLB record share sbZBEntity.ZJ as their key link.
                ucEe_NDGLYWWLBTEntity.ZJ = sbZBEntity.ZJ;
                // The Oracle number is used only when both conditions hold: the mode is Default
                // and oracleCZWDBH is non-empty. Any other combination falls through to
                // WorkUnitCode or a fresh GUID.
                if (tmp_ScanningAndEntryMethods == (int)Mibeto.KJPT.Client.Commons.Enum.ScanningAndEntryMethods.Default
                    && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    // Keeping the migrated number lets the migrated report keep its identity. The
                    // same condition later suppresses creation of the SB_SBJLB record.
                    ucEe_NDGLYWWLBTEntity.CZWDBH = oracleCZWDBH;
                }
                else
                {
                    // An empty WorkUnitCode means the report is new. A new report gets a
                    // 32-character uppercase hex GUID with no hyphens ("N" format), and every
                    // child row and SB_SBJLB reuse it as CZWDBH.
                    if (string.IsNullOrEmpty(WorkUnitCode))
                    {
                        ucEe_NDGLYWWLBTEntity.CZWDBH = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        // For an existing report the current document number is kept, so the
                        // update targets the same rows.
                        ucEe_NDGLYWWLBTEntity.CZWDBH = WorkUnitCode;
                    }
                }
                #region 设置报表主表
                // The label contents are copied as text only when present. A null Content leaves
                // the matching field unset rather than writing an empty string.
                if (LabelTaxpayerName.Content != null)
                    ucEe_NDGLYWWLBTEntity.QYSBMC = LabelTaxpayerName.Content.ToString();
                if (LabelTaxpayerId.Content != null)
                    ucEe_NDGLYWWLBTEntity.QYSBBH = LabelTaxpayerId.Content.ToString();
                // The period and fill dates use a fixed "yyyy-MM-dd HH:mm:ss" pattern. For
                // example, a period start of 1 January 2020 at midnight becomes "2020-01-01
                // 00:00:00".
                ucEe_NDGLYWWLBTEntity.SKQSRQ = periodStartDate.ToString("yyyy-MM-dd HH:mm:ss");
                ucEe_NDGLYWWLBTEntity.SKZZRQ = periodEndDate.ToString("yyyy-MM-dd HH:mm:ss");
                ucEe_NDGLYWWLBTEntity.BBTBRQ = FillDate.ToString("yyyy-MM-dd HH:mm:ss");
                ucEe_NDGLYWWLBTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // Unlike the report dates, GXSJ uses the default DateTime.ToString(), so its text
                // format follows the current culture.
                ucEe_NDGLYWWLBTEntity.GXSJ = Common.GetServerDataTime().ToString();
                if (LabelTaxYear.Content != null)
                    ucEe_NDGLYWWLBTEntity.SSND = LabelTaxYear.Content.ToString();
                if (LabelContact.Content != null)
                    ucEe_NDGLYWWLBTEntity.LXDH = LabelContact.Content.ToString();
                if (LabelLegalRepresentative.Content != null)
                    ucEe_NDGLYWWLBTEntity.FDDBR = LabelLegalRepresentative.Content.ToString();
                // reportStatus is the status captured on entering the report, written back
                // unchanged.
                ucEe_NDGLYWWLBTEntity.TBZT = reportStatus;//进入报表时的退补状态
                // IsChecked is a nullable bool, so only true gives "0". Both false and an unset
                // (null) state give "1".
                ucEe_NDGLYWWLBTEntity.CZDWZFKXQK = LinkedRadioButton.IsChecked == true ? "0" : "1";
                
                // This field is written as the fixed value "0" whatever the form shows.
                ucEe_NDGLYWWLBTEntity.CZGLGXHGLJY = "0";
                #endregion

                #region --NDGLYWWL002BT--

                //保存 列表信息 表[UC_SB_NDGLYWWL002BT]的数据
                List<UC_SB_NDGLYWWL002BTEntity> list_NDGLYWWL002BTEntity = new List<UC_SB_NDGLYWWL002BTEntity>();

                // Only a single row is created for this table. Its CZWDBH is copied from the
                // header, so it links to the header whichever of the three sources supplied the
                // number.
                UC_SB_NDGLYWWL002BTEntity nd_Entity = new UC_SB_NDGLYWWL002BTEntity();
                // Each GXSJ here calls the server-time helper again instead of reusing the
                // header's value.
                nd_Entity.GXSJ = Common.GetServerDataTime().ToString();
                nd_Entity.CZWDBH = ucEe_NDGLYWWLBTEntity.CZWDBH;
                // The row key is assigned only for a new report. On update, ZJ is left unset here.
                if (string.IsNullOrEmpty(WorkUnitCode))
                {
                    nd_Entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }

                //是否按要求准备同期资料
                if (RadioAdvanceProvisionYes.IsChecked.Value)
                {
                    // The form code uses "0" for the yes or checked choice and "1" for the no or
                    // unchecked choice, here and in the fields below.
                    nd_Entity.SFAYQZBLTQZL = "0";
                }

                // IsChecked.Value requires the radio buttons to have a non-null checked state. If
                // neither Yes nor No is checked, SFAYQZBLTQZL stays unset. If both were checked,
                // "1" would win because this assignment runs second.
                if (RadioAdvanceProvisionNo.IsChecked.Value)
                {
                    nd_Entity.SFAYQZBLTQZL = "1";
                }

                // Unlike the radio pairs, this field is always set. A checked box gives "0" and an
                // unchecked box gives "1".
                if (CheckYearNotApplicable.IsChecked.Value)
                {
                    nd_Entity.MCZBTQZL = "0";
                }
                else
                {
                    nd_Entity.MCZBTQZL = "1";
                }

                //本年度是否签订成本分摊协议
                if (RadioCostSharingYes.IsChecked.Value)
                {
                    nd_Entity.BNDSFQDCBFTXY = "0";
                }

                if (RadioCostSharingNo.IsChecked.Value)
                {
                    nd_Entity.BNDSFQDCBFTXY = "1";
                }
                // The row state follows WorkUnitCode the same way as the insert/update flag passed
                // to the business layer and the SB_SBJLB call.
                if (string.IsNullOrEmpty(WorkUnitCode))
                {
                    nd_Entity.BES = BaseEntity.BaseEntityState.Insert;
                }
                else
                {
                    nd_Entity.BES = BaseEntity.BaseEntityState.Update;
                }
                list_NDGLYWWL002BTEntity.Add(nd_Entity);
                #endregion

                #region --UC_SB_NDGLYWWL007BT--
                //保存 列表信息 表[UC_SB_NDGLYWWL007BT]的数据
                List<UC_SB_NDGLYWWL007BTEntity> NDGLYWWL007BTList = new List<UC_SB_NDGLYWWL007BTEntity>();

                // This is the single 007BT row. It uses the same CZWDBH linkage and the same ZJ
                // and state rules as the 002BT row.
                UC_SB_NDGLYWWL007BTEntity nz_entity = new UC_SB_NDGLYWWL007BTEntity();
                nz_entity.GXSJ = Common.GetServerDataTime().ToString();
                nz_entity.CZWDBH = ucEe_NDGLYWWLBTEntity.CZWDBH;
                if (string.IsNullOrEmpty(WorkUnitCode))
                {
                    nz_entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }

                // The ratio text is stored as typed, without parsing. An empty box leaves QYXTZDBL
                // unset rather than writing "".
                if (!string.IsNullOrEmpty(EnterpriseAdjustmentRatioBox.Text))
                {
                    nz_entity.QYXTZDBL = EnterpriseAdjustmentRatioBox.Text;
                }
                if (string.IsNullOrEmpty(WorkUnitCode))
                {
                    nz_entity.BES = BaseEntity.BaseEntityState.Insert;
                }
                else
                {
                    nz_entity.BES = BaseEntity.BaseEntityState.Update;
                }
                NDGLYWWL007BTList.Add(nz_entity);

                #endregion
                //得到报表
                Dictionary<string, object>  dicResult = ReportTemplateToReportAccessEntity(ucEe_NDGLYWWLBTEntity.CZWDBH);

                //报表保存实体
                UC_SaveYearConnectionTaxReportEntity saveYearConnectionTaxReportEntity = new UC_SaveYearConnectionTaxReportEntity();
                // The header, the key entity and the two locally built lists are attached first.
                // The dictionary entries below then fill in the detail lists.
                saveYearConnectionTaxReportEntity.uc_sb_sbzbEntity = sbZBEntity;
                saveYearConnectionTaxReportEntity.uc_sb_ndglywwlbtEntity = ucEe_NDGLYWWLBTEntity;
                saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL002BT = list_NDGLYWWL002BTEntity;
                saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL007BT = NDGLYWWL007BTList;

                #region dicResult 进入保存

                // ReportTemplateToReportAccessEntity is called with the same CZWDBH. Each of its
                // entries is copied only when the key exists and the value is a list of the
                // matching entity type. A missing or differently typed entry leaves that list
                // property at its default.
                if (dicResult.ContainsKey("M_SB_NDGLYWWL001") && dicResult["M_SB_NDGLYWWL001"] is List<UC_SB_NDGLYWWL001Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL001 = dicResult["M_SB_NDGLYWWL001"] as List<UC_SB_NDGLYWWL001Entity>;
                }

                // When the dictionary supplies this key with the right type, it replaces the
                // single-row list built above from the radio buttons, so those values are then not
                // saved.
                if (dicResult.ContainsKey("M_SB_NDGLYWWL002BT") && dicResult["M_SB_NDGLYWWL002BT"] is List<UC_SB_NDGLYWWL002BTEntity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL002BT = dicResult["M_SB_NDGLYWWL002BT"] as List<UC_SB_NDGLYWWL002BTEntity>;
                }

                if (dicResult.ContainsKey("M_SB_NDGLYWWL002MX") && dicResult["M_SB_NDGLYWWL002MX"] is List<UC_SB_NDGLYWWL002MXEntity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL002MX = dicResult["M_SB_NDGLYWWL002MX"] as List<UC_SB_NDGLYWWL002MXEntity>;
                }

                if (dicResult.ContainsKey("M_SB_NDGLYWWL003MX1") && dicResult["M_SB_NDGLYWWL003MX1"] is List<UC_SB_NDGLYWWL003MX1Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL003MX1 = dicResult["M_SB_NDGLYWWL003MX1"] as List<UC_SB_NDGLYWWL003MX1Entity>;
                }

                if (dicResult.ContainsKey("M_SB_NDGLYWWL003MX2") && dicResult["M_SB_NDGLYWWL003MX2"] is List<UC_SB_NDGLYWWL003MX2Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL003MX2 = dicResult["M_SB_NDGLYWWL003MX2"] as List<UC_SB_NDGLYWWL003MX2Entity>;
                }

                if (dicResult.ContainsKey("M_SB_NDGLYWWL003MX3") && dicResult["M_SB_NDGLYWWL003MX3"] is List<UC_SB_NDGLYWWL003MX3Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL003MX3 = dicResult["M_SB_NDGLYWWL003MX3"] as List<UC_SB_NDGLYWWL003MX3Entity>;
                }

                if (dicResult.ContainsKey("M_SB_NDGLYWWL003MX4") && dicResult["M_SB_NDGLYWWL003MX4"] is List<UC_SB_NDGLYWWL003MX4Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL003MX4 = dicResult["M_SB_NDGLYWWL003MX4"] as List<UC_SB_NDGLYWWL003MX4Entity>;
                }

                if (dicResult.ContainsKey("M_SB_NDGLYWWL003MX5") && dicResult["M_SB_NDGLYWWL003MX5"] is List<UC_SB_NDGLYWWL003MX5Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL003MX5 = dicResult["M_SB_NDGLYWWL003MX5"] as List<UC_SB_NDGLYWWL003MX5Entity>;
                }

                if (dicResult.ContainsKey("M_SB_NDGLYWWL003MX6") && dicResult["M_SB_NDGLYWWL003MX6"] is List<UC_SB_NDGLYWWL003MX6Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL003MX6 = dicResult["M_SB_NDGLYWWL003MX6"] as List<UC_SB_NDGLYWWL003MX6Entity>;
                }

                // The 003, 004, 007 and 009 detail groups follow the same key-and-type rule. Each
                // key name must match exactly what the template conversion puts in the dictionary,
                // or the list is silently not saved.
                if (dicResult.ContainsKey("M_SB_NDGLYWWL004MX1") && dicResult["M_SB_NDGLYWWL004MX1"] is List<UC_SB_NDGLYWWL004MX1Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL004MX1 = dicResult["M_SB_NDGLYWWL004MX1"] as List<UC_SB_NDGLYWWL004MX1Entity>;
                }

                if (dicResult.ContainsKey("M_SB_NDGLYWWL004MX2") && dicResult["M_SB_NDGLYWWL004MX2"] is List<UC_SB_NDGLYWWL004MX2Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL004MX2 = dicResult["M_SB_NDGLYWWL004MX2"] as List<UC_SB_NDGLYWWL004MX2Entity>;
                }

                if (dicResult.ContainsKey("M_SB_NDGLYWWL004MX3") && dicResult["M_SB_NDGLYWWL004MX3"] is List<UC_SB_NDGLYWWL004MX3Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL004MX3 = dicResult["M_SB_NDGLYWWL004MX3"] as List<UC_SB_NDGLYWWL004MX3Entity>;
                }

                if (dicResult.ContainsKey("M_SB_NDGLYWWL004MX4") && dicResult["M_SB_NDGLYWWL004MX4"] is List<UC_SB_NDGLYWWL004MX4Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL004MX4 = dicResult["M_SB_NDGLYWWL004MX4"] as List<UC_SB_NDGLYWWL004MX4Entity>;
                }

                if (dicResult.ContainsKey("M_SB_NDGLYWWL004MX5") && dicResult["M_SB_NDGLYWWL004MX5"] is List<UC_SB_NDGLYWWL004MX5Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL004MX5 = dicResult["M_SB_NDGLYWWL004MX5"] as List<UC_SB_NDGLYWWL004MX5Entity>;
                }
                

                if (dicResult.ContainsKey("M_SB_NDGLYWWL005") && dicResult["M_SB_NDGLYWWL005"] is List<UC_SB_NDGLYWWL005Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL005 = dicResult["M_SB_NDGLYWWL005"] as List<UC_SB_NDGLYWWL005Entity>;
                }

                if (dicResult.ContainsKey("M_SB_NDGLYWWL006") && dicResult["M_SB_NDGLYWWL006"] is List<UC_SB_NDGLYWWL006Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL006 = dicResult["M_SB_NDGLYWWL006"] as List<UC_SB_NDGLYWWL006Entity>;
                }
                

                // The 007MX lists are separate from the single 007BT row built above. No 007BT key
                // is read from the dictionary, so the local 007BT row is kept in every case.
                if (dicResult.ContainsKey("M_SB_NDGLYWWL007MX1") && dicResult["M_SB_NDGLYWWL007MX1"] is List<UC_SB_NDGLYWWL007MX1Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL007MX1 = dicResult["M_SB_NDGLYWWL007MX1"] as List<UC_SB_NDGLYWWL007MX1Entity>;
                }

                if (dicResult.ContainsKey("M_SB_NDGLYWWL007MX2") && dicResult["M_SB_NDGLYWWL007MX2"] is List<UC_SB_NDGLYWWL007MX2Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL007MX2 = dicResult["M_SB_NDGLYWWL007MX2"] as List<UC_SB_NDGLYWWL007MX2Entity>;
                }

                if (dicResult.ContainsKey("M_SB_NDGLYWWL007MX3") && dicResult["M_SB_NDGLYWWL007MX3"] is List<UC_SB_NDGLYWWL007MX3Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL007MX3 = dicResult["M_SB_NDGLYWWL007MX3"] as List<UC_SB_NDGLYWWL007MX3Entity>;
                }

                if (dicResult.ContainsKey("M_SB_NDGLYWWL007MX4") && dicResult["M_SB_NDGLYWWL007MX4"] is List<UC_SB_NDGLYWWL007MX4Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL007MX4 = dicResult["M_SB_NDGLYWWL007MX4"] as List<UC_SB_NDGLYWWL007MX4Entity>;
                }
                

                if (dicResult.ContainsKey("M_SB_NDGLYWWL009") && dicResult["M_SB_NDGLYWWL009"] is List<UC_SB_NDGLYWWL009Entity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL009 = dicResult["M_SB_NDGLYWWL009"] as List<UC_SB_NDGLYWWL009Entity>;
                }

                // This is the last dictionary lookup. Keys not listed here are ignored even if the
                // template conversion produces them.
                if (dicResult.ContainsKey("M_SB_NDGLYWWL009QZ") && dicResult["M_SB_NDGLYWWL009QZ"] is List<UC_SB_NDGLYWWL009QZEntity>)
                {
                    saveYearConnectionTaxReportEntity.listUC_SB_NDGLYWWL009QZ = dicResult["M_SB_NDGLYWWL009QZ"] as List<UC_SB_NDGLYWWL009QZEntity>;
                }
                
                #endregion

                // Both branches below assign this value, and it becomes the method's return value.
                string resultVal = null;
                //报表数据保存
                if (string.IsNullOrEmpty(WorkUnitCode))
                {
                    // true marks a new report (empty WorkUnitCode) and false an update. This
                    // matches the Insert or Update state set on the 002BT and 007BT rows.
                    resultVal = new UC_SDSNBSaveReportBLL().SaveYearConnectionTaxReport(saveYearConnectionTaxReportEntity,true);
                }
                else
                {
                    resultVal = new UC_SDSNBSaveReportBLL().SaveYearConnectionTaxReport(saveYearConnectionTaxReportEntity,false);
                }

                // This is the same test used to choose the Oracle document number. On that path no
                // SB_SBJLB record is inserted or updated.
                if (tmp_ScanningAndEntryMethods == (int)Mibeto.KJPT.Client.Commons.Enum.ScanningAndEntryMethods.Default
                    && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    #region 代理迁移Oracle不再创建SB_SBJLB的数据
                }
                else
                {
                    // The SB_SBJLB record uses CZWDBH as both its own key and its document number,
                    // and it points back to the key entity through F_SBZB_ZJ.
                    SB_SBJLBEntity sbjlbEntity = new SB_SBJLBEntity();
                    sbjlbEntity.ZJ = ucEe_NDGLYWWLBTEntity.CZWDBH;
                    sbjlbEntity.CZWDBH = ucEe_NDGLYWWLBTEntity.CZWDBH;
                    sbjlbEntity.F_SBZB_ZJ = sbZBEntity.ZJ;
                    // Company fields come from App.SelectedQYXX, the same selection whose QYSH
                    // produced the key above.
                    sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                    // VoucherCode fills both the voucher-type and filing-category codes.
                    sbjlbEntity.PZZLDM = VoucherCode;
                    sbjlbEntity.SBLBDM = VoucherCode;
                    // The record takes the period dates as DateTime values, not the formatted
                    // strings used on the header.
                    sbjlbEntity.SSSQQ = periodStartDate;
                    sbjlbEntity.SSSQZ = periodEndDate;
                    // The record is written with status Reported.
                    sbjlbEntity.SBZT = (short)Mibeto.KJPT.Client.Commons.Enum.SBZT.Reported;
                    sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                    sbjlbEntity.BCSJ = Common.GetServerDataTime();
                    // New reports insert a record and existing ones update it. The report save
                    // above has already finished by the time this branch runs.
                    if (string.IsNullOrEmpty(WorkUnitCode))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sbjlbEntity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sbjlbEntity);
                    }
                #endregion
                }

                // Only the business layer's result is returned. The outcome of the SB_SBJLB call
                // does not affect it.
                return resultVal;
            }
            catch (Exception ex)
            {
                // The exception is rethrown to the caller without any handling here.
                throw ex;
            }
        }
    }
}
