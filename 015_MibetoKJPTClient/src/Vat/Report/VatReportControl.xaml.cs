/*
 * Saves the VAT general-taxpayer report from the grids on this control to a local store, a remote
 * store or both, and returns the saved report's key, or null when nothing was saved. SaveReport
 * reads the storage-location setting, then calls SaveReportToAccess and/or SaveReportToOracle.
 * After a save that returns a non-empty key, it re-flags the grid rows and stores the key in
 * documentCode. SaveReportToOracle builds three header records from the selected enterprise, the
 * logged-in user, the declaration period and filingStatus. It converts the grids through
 * ReportTemplateToReportOracleEntity and sends everything in one SaveVATGeneralTaxpayerReport
 * call. Whether that call is told it is a first save depends on documentCode, so that field links
 * successive saves. A loading window stays open while the save runs.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity.VATReport.VATTemplateEntity;
using FabTab.Windows;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using Microsoft.Win32;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.Vat.Report
{
    #region UserControl

    public partial class VatReportControl : UserControl
    {
        #region 保存报表处理方法

        /// <summary>
        /// 保存报表处理方法
        /// </summary>
        private string SaveReport()
        {
            try
            {
                // The window goes into the ldwindow field, so each exit path below (success, empty
                // result, exception) closes it before leaving. Because it is Topmost, it stays
                // above the report window while the save blocks.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string _Result = null;
                // The setting is looked up by this fixed key in App.dStorageLocation. If the key
                // is missing, the indexer throws KeyNotFoundException. The catch below then closes
                // the loading window and rethrows.
                switch (App.dStorageLocation["Mibeto.KJPT.Client.ZZS.JHZZS.JhZZS"])
                {
                    case (int)EnumStorageLocation.本地存储:
                        // Local-only save. Passing null gives SaveReportToAccess no key from a
                        // remote save.
                        _Result = SaveReportToAccess(null);
                        break;
                    case (int)EnumStorageLocation.远程存储:
                        // Remote-only save. No local copy is written in this case.
                        _Result = SaveReportToOracle();
                        break;
                    // Remote-first: the remote save runs first. Only if it returns a non-empty key
                    // is that key passed on to the local save, and the local save's return then
                    // becomes the result. If the remote save returns null or empty, the local save
                    // is skipped and SaveReport ends up returning null.
                    case (int)EnumStorageLocation.远程优先:
                        _Result = SaveReportToOracle();
                        if (!string.IsNullOrEmpty(_Result))
                        {
                            _Result = SaveReportToAccess(_Result);
                        }
                        break;
                    default:
                        // Any setting value other than the three listed cases falls back to a
                        // local-only save, the same as the local-storage case.
                        _Result = SaveReportToAccess(null);
                        break;
                }

                //保存成功
                if (!string.IsNullOrEmpty(_Result))
                {
                    // Runs only after a successful save. Each loop walks one grid's DataSource and
                    // casts every element to the named entity type, so an element of another type
                    // throws InvalidCastException, and a null DataSource throws. Rows whose BES is
                    // Add keep that state. Every other state, including rows that were not edited,
                    // becomes Update. Example: a grid with one Add row and two unchanged rows ends
                    // with one Add and two Update.
                    foreach (JC_VATMasterEntity entity in rdgVATMaster.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (JC_VATJMSSB_MX1Entity entity in rdgVATJMSSB_MX1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (JC_VATJMSSB_MX2Entity entity in rdgVATJMSSB_MX2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (JC_VATJMSSB_MX3Entity entity in rdgVATJMSSB_MX3.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (JC_VATSEDJEntity entity in rdgVATSEDJ.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (JC_YGZSFFXCSMXEntity entity in rdgVATYGZSFFXCSMX.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (JC_VATFWAKCXMEntity entity in vatServiceDetailGrid.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (JC_VATBQXS_Max2Entity entity in rdgVATBQXS_Max2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (JC_VATBQXS_Max1Entity entity in rdgVATBQXS_Max1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (JC_VATBQJX_MX3Entity entity in rdgVATBQJX_MX3.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (JC_VATBQJX_MX2Entity entity in vatInputDetailGrid.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (JC_VATBQJX_MX1Entity entity in rdgVATBQJX_MX1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (JC_BDCFQDKEntity entity in rdgVATBDCFQDK.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    // The same re-flagging continues for the schedule grids, the fixed-asset grid
                    // and the deduction-detail grids. Each loop is independent, so adding a grid
                    // to the save means adding a matching loop here.
                    foreach (VATScheduleMasterEntity entity in rdgVATScheduleMaster.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (VATSchedule1Entity entity in rdgVATSchedule1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (VATSchedule2_MX1Entity entity in rdgVATSchedule2_MX1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (VATSchedule2_MX2Entity entity in rdgVATSchedule2_MX2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (VATSchedule2_MX3Entity entity in rdgVATSchedule2_MX3.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (VATSchedule2_MX4Entity entity in rdgVATSchedule2_MX4.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (VATSchedule3Entity entity in rdgVATSchedule3.DataSource)
                    {
                        entity.BES = BaseEntity.BaseEntityState.Update;
                    }
                    foreach (VATSchedule4Entity entity in rdgVATSchedule4.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (VATFB5Entity entity in rdgVATFB5.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    foreach (VATFixedAssetsEntity entity in rdgVATFixedAssets.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    // These three detail grids are flagged by the same Add-preserving rule as the
                    // grids above.
                    foreach (VATJSMSSBB_MX1Entity entity in rdgVATJSMSSBB_MX1.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (VATJSMSSBB_MX2Entity entity in rdgVATJSMSSBB_MX2.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (VATJSMSSBB_MX3Entity entity in rdgVATJSMSSBB_MX3.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }


                    foreach (VATBQDKJXSEJGMXBEntity entity in rdgVATBQDKJXSEJGMXB.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    foreach (VATYGZSFFXCSMXBEntity entity in rdgVATYGZSFFXCSMXB.DataSource)
                    {
                        if (entity.BES != BaseEntity.BaseEntityState.Add)
                        {
                            entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    // Remembering the key here makes the next SaveReportToOracle call pass false
                    // as its last argument instead of true.
                    documentCode = _Result;
                    ldwindow.Close();
                    return _Result;
                }
                else
                {
                    // An empty or null result means nothing was saved. Row states and documentCode
                    // are left unchanged in that case.
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one thrown by SaveReportToOracle or SaveReportToAccess,
                // closes the loading window before the exception is rethrown.
                ldwindow.Close();
                throw ex;
            }

        }

        /// <summary>
        /// 保存报表至远程数据库
        /// </summary>
        private string SaveReportToOracle()
        {
            try
            {
                // SB_SBZBEntity is the parent record. Its key ZJ is derived from the form-type
                // code and the declaration period, so saving the same form for the same period
                // yields the same key input each time.
                SB_SBZBEntity sb_sbzbEntity = new SB_SBZBEntity();
                sb_sbzbEntity.ZJ = Common.GetApplyReportKey(str_ZZS_PZZLDM, declarationPeriodStart, declarationPeriodEnd);
                sb_sbzbEntity.SBBLB = str_ZZS_PZZLDM;

                SB_YBNSR_ZZSSBBTEntity sb_ybnsr_zzssbb = new SB_YBNSR_ZZSSBBTEntity();

                // The one key is copied into the CZWDBH and F_SQZB_ZJ fields of this header
                // record. The record built next reuses it as well, which ties all three records
                // together.
                sb_ybnsr_zzssbb.CZWDBH = sb_sbzbEntity.ZJ;
                sb_ybnsr_zzssbb.F_SQZB_ZJ = sb_sbzbEntity.ZJ;

                // Enterprise identity and contact fields come from App.SelectedQYXX, so that
                // selection must be set before saving.
                sb_ybnsr_zzssbb.QYSBBH = App.SelectedQYXX.QYSH;
                sb_ybnsr_zzssbb.QYSBMC = App.SelectedQYXX.QYMC;

                sb_ybnsr_zzssbb.SKQSRQ = declarationPeriodStart;
                sb_ybnsr_zzssbb.SKZZRQ = declarationPeriodEnd;

                // BBTBRQ, GXSJ, BCSJ and BYZD1 each take their own call to
                // Common.GetServerDataTime. They are therefore separate readings rather than one
                // shared timestamp.
                sb_ybnsr_zzssbb.BBTBRQ = Common.GetServerDataTime();

                sb_ybnsr_zzssbb.HYLXBM = App.SelectedQYXX.HYLXBM;
                sb_ybnsr_zzssbb.DJLXBM = App.SelectedQYXX.DJLXBM;

                // When QYSH equals this fixed value, QYFRDB is left unset. The same comparison
                // below leaves NSRMC unset.
                if (App.SelectedQYXX.QYSH != "000000000000001")
                {
                    sb_ybnsr_zzssbb.QYFRDB = App.SelectedQYXX.QYFRDB;
                }
                // When QYSH contains either of these fixed values, the registered address and the
                // contact address are both left unset. The two checks are identical.
                if (!App.SelectedQYXX.QYSH.Contains("000000000000002") && !App.SelectedQYXX.QYSH.Contains("000000000000003"))
                {
                    sb_ybnsr_zzssbb.QYZCDZ = App.SelectedQYXX.QYZCDZ;
                }
                if (!App.SelectedQYXX.QYSH.Contains("000000000000002") && !App.SelectedQYXX.QYSH.Contains("000000000000003"))
                {
                    sb_ybnsr_zzssbb.QYLXDZ = App.SelectedQYXX.LXDZ;
                }
                sb_ybnsr_zzssbb.QYKHYH = App.SelectedQYXX.KHYHMC;
                sb_ybnsr_zzssbb.QYYHZH = App.SelectedQYXX.YHZH;
                sb_ybnsr_zzssbb.QYLXDH = App.SelectedQYXX.LXDH;

                // GXR is taken from the user entity's Guid, while BCR below is taken from YHGLGUID
                // on the login result. These are two different sources.
                sb_ybnsr_zzssbb.GXR = App.loginResultEntity.userEntity.Guid;
                sb_ybnsr_zzssbb.GXSJ = Common.GetServerDataTime();

                // An empty filingStatus is written back to the field as "1". Later saves in the
                // same session therefore also send "1" unless something else changes the field.
                if (string.IsNullOrEmpty(filingStatus))
                {
                    filingStatus = "1";
                }
                sb_ybnsr_zzssbb.TBZT = filingStatus;

                // SB_SBJLBEntity reuses the key from the header for ZJ, CZWDBH and F_SBZB_ZJ, so
                // all three keys are equal.
                SB_SBJLBEntity sb_sbjlb = new SB_SBJLBEntity();
                sb_sbjlb.ZJ = sb_ybnsr_zzssbb.F_SQZB_ZJ;
                sb_sbjlb.CZWDBH = sb_ybnsr_zzssbb.F_SQZB_ZJ;
                sb_sbjlb.F_SBZB_ZJ = sb_sbzbEntity.ZJ;
                // NSRDZDAH is filled from the enterprise's QYBZZD_1 field, and NSRSBH from its
                // QYSH.
                sb_sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                if (App.SelectedQYXX.QYSH != "000000000000001")
                {
                    sb_sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                }
                sb_sbjlb.PZZLDM = str_ZZS_PZZLDM;
                sb_sbjlb.SBLBDM = str_ZZS_PZZLDM;
                sb_sbjlb.SSSQQ = declarationPeriodStart;
                sb_sbjlb.SSSQZ = declarationPeriodEnd;
                // SBZT is always sent as 1 by this method, whatever filingStatus holds.
                sb_sbjlb.SBZT = 1;
                sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlb.BCSJ = Common.GetServerDataTime();
                // BYZD1 holds the server time as text in a year-month-day hour:minute:second
                // layout with 24-hour hours.
                sb_sbjlb.BYZD1 = Common.GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss");

                // The grid contents are converted into a dictionary that maps a table name to a
                // list of remote entities, with the header key passed for linking. The keys tested
                // below must match the strings this method writes exactly, including the _201604
                // suffix where present.
                Dictionary<string, object> _Dictionary = ReportTemplateToReportOracleEntity(sb_ybnsr_zzssbb.F_SQZB_ZJ);

                // This container carries every record to the server in one call: the three headers
                // plus whichever detail arrays are filled in below.
                SaveVATGeneralTaxpayerReportEntity saveVATGeneralTaxpayerReportEntity = new SaveVATGeneralTaxpayerReportEntity();
                saveVATGeneralTaxpayerReportEntity.sb_sbzbEntity = sb_sbzbEntity;
                saveVATGeneralTaxpayerReportEntity.sb_ybnsr_zzssbbtEntity = sb_ybnsr_zzssbb;
                saveVATGeneralTaxpayerReportEntity.sb_sbjlb = sb_sbjlb;


                // Each block copies one list only when its key exists and the value has the
                // expected list type. Otherwise that array property is left as the new object has
                // it. A wrong type or a misspelt key therefore silently omits that table rather
                // than failing.
                if (_Dictionary.ContainsKey("VATScheduleMaster_201604") &&
                    _Dictionary["VATScheduleMaster_201604"] is List<SB_YBNSR_ZZSSBZBEntity>)
                {
                    saveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBZB =
                        (_Dictionary["VATScheduleMaster_201604"] as List<SB_YBNSR_ZZSSBZBEntity>).ToArray();
                }
                if (_Dictionary.ContainsKey("VATSchedule1") &&
                    _Dictionary["VATSchedule1"] is List<SB_YBNSR_ZZSSBFB1Entity>)
                {
                    saveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBFB1 =
                        (_Dictionary["VATSchedule1"] as List<SB_YBNSR_ZZSSBFB1Entity>).ToArray();
                }
                // The four schedule-2 detail lists map to the FB201 to FB204 arrays in order, MX1
                // to MX4.
                if (_Dictionary.ContainsKey("VATSchedule2_MX1_201604") &&
                    _Dictionary["VATSchedule2_MX1_201604"] is List<SB_YBNSR_ZZSSBFB201Entity>)
                {
                    saveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBFB201 =
                        (_Dictionary["VATSchedule2_MX1_201604"] as List<SB_YBNSR_ZZSSBFB201Entity>).ToArray();
                }
                if (_Dictionary.ContainsKey("VATSchedule2_MX2_201604") &&
                    _Dictionary["VATSchedule2_MX2_201604"] is List<SB_YBNSR_ZZSSBFB202Entity>)
                {
                    saveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBFB202 =
                        (_Dictionary["VATSchedule2_MX2_201604"] as List<SB_YBNSR_ZZSSBFB202Entity>).ToArray();
                }
                if (_Dictionary.ContainsKey("VATSchedule2_MX3_201604") &&
                    _Dictionary["VATSchedule2_MX3_201604"] is List<SB_YBNSR_ZZSSBFB203Entity>)
                {
                    saveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBFB203 =
                        (_Dictionary["VATSchedule2_MX3_201604"] as List<SB_YBNSR_ZZSSBFB203Entity>).ToArray();
                }
                if (_Dictionary.ContainsKey("VATSchedule2_MX4_201604") &&
                    _Dictionary["VATSchedule2_MX4_201604"] is List<SB_YBNSR_ZZSSBFB204Entity>)
                {
                    saveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBFB204 =
                        (_Dictionary["VATSchedule2_MX4_201604"] as List<SB_YBNSR_ZZSSBFB204Entity>).ToArray();
                }
                if (_Dictionary.ContainsKey("VATSchedule3_201604") &&
                    _Dictionary["VATSchedule3_201604"] is List<SB_YBNSR_ZZSSBFB3Entity>)
                {
                    saveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBFB3 =
                        (_Dictionary["VATSchedule3_201604"] as List<SB_YBNSR_ZZSSBFB3Entity>).ToArray();
                }
                if (_Dictionary.ContainsKey("VATSchedule4_201604") &&
                    _Dictionary["VATSchedule4_201604"] is List<SB_YBNSR_ZZSSBFB4Entity>)
                {
                    saveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSSBFB4 =
                        (_Dictionary["VATSchedule4_201604"] as List<SB_YBNSR_ZZSSBFB4Entity>).ToArray();
                }
                // Of the three reduction-detail lists, only MX3 is looked up under a key with the
                // _201604 suffix.
                if (_Dictionary.ContainsKey("VATJSMSSBB_MX1") &&
                _Dictionary.ContainsKey("VATJSMSSBB_MX1") &&
                    _Dictionary["VATJSMSSBB_MX1"] is List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity>)
                {
                    saveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSJMSSBMXB_MX1 =
                        (_Dictionary["VATJSMSSBB_MX1"] as List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity>).ToArray();
                }
                if (_Dictionary.ContainsKey("VATJSMSSBB_MX2") &&
                _Dictionary.ContainsKey("VATJSMSSBB_MX2") &&
                    _Dictionary["VATJSMSSBB_MX2"] is List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity>)
                {
                    saveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSJMSSBMXB_MX2 =
                        (_Dictionary["VATJSMSSBB_MX2"] as List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity>).ToArray();
                }
                if (_Dictionary.ContainsKey("VATJSMSSBB_MX3_201604") &&
                _Dictionary.ContainsKey("VATJSMSSBB_MX3_201604") &&
                    _Dictionary["VATJSMSSBB_MX3_201604"] is List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity>)
                {
                    saveVATGeneralTaxpayerReportEntity.listSB_YBNSR_ZZSJMSSBMXB_MX3 =
                        (_Dictionary["VATJSMSSBB_MX3_201604"] as List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity>).ToArray();
                }

                // Schedule 5 and the table checked next are set through properties spelled with a
                // capital L.
                if (_Dictionary.ContainsKey("VATFB5") &&
                     _Dictionary.ContainsKey("VATFB5") &&
                    _Dictionary["VATFB5"] is List<SB_YBNSR_ZZSSBFB5Entity>)
                {
                    saveVATGeneralTaxpayerReportEntity.ListSB_YBNSR_ZZSSBFB5Entity =
                        (_Dictionary["VATFB5"] as List<SB_YBNSR_ZZSSBFB5Entity>).ToArray();
                }

                if (_Dictionary.ContainsKey("VATYGZSFFXCSMXB") &&
                    _Dictionary.ContainsKey("VATYGZSFFXCSMXB") &&
                    _Dictionary["VATYGZSFFXCSMXB"] is List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>)
                {
                    saveVATGeneralTaxpayerReportEntity.ListSB_YBNSR_ZZS_YGZSFFXCSMXBEntity =
                        (_Dictionary["VATYGZSFFXCSMXB"] as List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>).ToArray();
                }

                string _Result = null;
                // An empty documentCode means this control has not yet saved successfully, so true
                // is passed. Once SaveReport stores a returned key in documentCode, false is
                // passed on later saves.
                if (string.IsNullOrEmpty(documentCode))
                {
                    _Result = SaveVATGeneralTaxpayerReport(App.loginResultEntity.userEntity, saveVATGeneralTaxpayerReportEntity, true);
                }
                else
                {
                    _Result = SaveVATGeneralTaxpayerReport(App.loginResultEntity.userEntity, saveVATGeneralTaxpayerReportEntity, false);
                }
                // The key returned by the server call is handed back unchanged. In remote-first
                // mode SaveReport passes it on to the local save.
                return _Result;
            }
            catch (Exception ex)
            {
                // No window handling happens here. The loading window is closed by SaveReport's
                // catch, which receives this rethrown exception.
                throw ex;
            }
        }
        #endregion

    }
    #endregion
}
