/*
 * Saves, builds the submission XML for, and redraws the quarterly prepayment return control.
 * SaveReport runs the pre-save check, chooses Oracle, Access or both from App.dStorageLocation,
 * and on success marks grid rows as saved and stores the returned document number in _CZWDBH. The
 * Oracle path builds the main, header, foreign-shareholding header and filing-record entities
 * around one key from Common.GetApplyKey. ReportTemplateToReportAccessEntity turns grid rows into
 * local entities, using AccessValue to drop placeholders. JointSubmitXML briefly swaps this
 * screen's data into the static CommonSDSJBHelp.SDSJBAInitData. DrawReport and
 * WriteUpdateReportBasicData rebuild grids for a correction and restore base data and header
 * fields.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSJB.CommonHelp;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// 《中华人民共和国企业所得税月(季)度预缴纳税申报表(A类,2015年版)》：保存、报文与画表
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        #region 保存

        /// <summary>
        /// 保存（保存、校验、申报按钮先调用）：保存前的小微企业判断与附表三取数，再按存储位置保存到Access、Oracle或两者。
        /// 返回操作文档编号；保存前判断不通过时提示后返回"SuccessNoSave"；保存没有得到编号时返回null
        /// </summary>
        private string SaveReport()
        {
            // Any exception closes the loading window and is rethrown to the caller of SaveReport.
            try
            {
                // Only the exact string "Y" lets saving go on, and any other result is shown as
                // the warning text. A null result would throw here, because Equals is called on
                // it.
                string strBeforeSave = SaveBeforeGS();
                if (!strBeforeSave.Equals("Y"))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, strBeforeSave);
                    return "SuccessNoSave";
                }

                // ldwindow is a field, so the catch below can close it even when the failure
                // happens inside one of the save methods.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string oraclekey = null;
                // The key is the control's full type name. A null value, or any value other than 2
                // and 3, falls to the Access branch.
                int? storageLocation = App.dStorageLocation[this.GetType().FullName];
                switch (storageLocation)
                {
                    case 2://Oracle
                        oraclekey = SaveReportToOracle();
                        break;
                    // Access is written only after Oracle returned a non-empty key, and it
                    // receives that key. If Oracle returns null or empty, Access is skipped and
                    // that empty value is returned.
                    case 3://Oracle和Access
                        oraclekey = SaveReportToOracle();
                        if (!string.IsNullOrEmpty(oraclekey))
                        {
                            oraclekey = SaveReportToAccess(oraclekey);
                        }
                        break;
                    default://Access
                        // Access alone is called without an Oracle key.
                        oraclekey = SaveReportToAccess(null);
                        break;
                }

                // Row states change only on a non-empty key, so a failed save leaves every grid
                // row in its earlier state.
                if (!string.IsNullOrEmpty(oraclekey))
                {
                    SetSavedRows(rdgIncomeTaxA_ZB);
                    SetSavedRows(rdgIncomeTaxA_FZJGFPBMX1);
                    SetSavedRows(rdgIncomeTaxA_FZJGFPBMX2);
                    SetSavedRows(rdgIncomeTaxA_FB1);
                    SetSavedRows(rdgIncomeTaxA_FB2);
                    SetSavedRows(rdgIncomeTaxA_FB3);
                    SetSavedRows(rdgJMQYCGWGQYXXBGB_MX1);
                    SetSavedRows(rdgJMQYCGWGQYXXBGB_MX2);
                    SetSavedRows(rdgJMQYCGWGQYXXBGB_MX3);
                    SetSavedRows(rdgJMQYCGWGQYXXBGB_MX4);
                    // Storing the key turns later saves into updates, because SaveReportToOracle
                    // passes string.IsNullOrEmpty(_CZWDBH) as its first-save flag. After a failed
                    // first save _CZWDBH stays empty, and the next save is again a first save.
                    this._CZWDBH = oraclekey;
                }
                // The window is closed on both the success and the empty-key paths before
                // returning.
                ldwindow.Close();
                return oraclekey;
            }
            catch (Exception ex)
            {
                // ldwindow is null when the failure came before any loading window was ever
                // created.
                if (ldwindow != null)
                {
                    ldwindow.Close();
                }
                throw ex;
            }
        }

        /// <summary>
        /// 保存成功后，除新增行外的各行置为修改状态（同B类季报）
        /// </summary>
        private void SetSavedRows<T>(ReportDataGrid<T> report) where T : BaseEntity
        {
            // A grid that was never built is skipped rather than throwing.
            if (report == null)
            {
                return;
            }
            foreach (T item in report.DataSource)
            {
                // Rows still marked Add keep that state, and every row in any other state becomes
                // Update. Example: three rows in states Add, Update and any third state end as
                // Add, Update, Update.
                if (item.BES != BaseEntity.BaseEntityState.Add)
                {
                    item.BES = BaseEntity.BaseEntityState.Update;
                }
            }
        }

        /// <summary>
        /// 网上申报保存：申报主表、A类表头、居民企业参股外国企业信息报告表表头、申报记录和各表行。
        /// 表头的操作文档编号与主表主键相同（同保存到Access），画表时即按它从服务器取回已保存的报表
        /// </summary>
        private string SaveReportToOracle()
        {
            try
            {
                SB_SBZBEntity mSB_SBZB = new SB_SBZBEntity();
                // The key is derived from the taxpayer number, the form code and the period end.
                // The same value is reused below as F_SQZB_ZJ, CZWDBH, the ZJ of the
                // foreign-shareholding header and the ZJ of the filing record, which ties all
                // saved parts together.
                mSB_SBZB.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSA_PZZLDM, SSJSRQ);
                mSB_SBZB.SBBLB = str_SDSA_PZZLDM;

                SB_QYSDS_YJD_A_2014_BTEntity entity = new SB_QYSDS_YJD_A_2014_BTEntity();
                entity.F_SQZB_ZJ = mSB_SBZB.ZJ;
                entity.CZWDBH = mSB_SBZB.ZJ;
                entity.QYSH = App.SelectedQYXX.QYSH;
                entity.QYMC = App.SelectedQYXX.QYMC;
                entity.SSKSRQ = SSKSRQ;
                entity.SSJSRQ = SSJSRQ;
                entity.TBRQ = TBRQ;
                entity.GXR = App.loginResultEntity.userEntity.Guid;
                entity.GXSJ = Common.GetServerDataTime();
                entity.TBZT = _TBZT;
                entity.ZJGMC = this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text;
                // Headcount and total assets are written only when their stored input strings are
                // non-empty. decimal.Parse throws FormatException on non-numeric text, and
                // SaveReport passes that on after closing the loading window.
                if (!string.IsNullOrEmpty(strSaveUserInputcyrs))
                {
                    entity.CYRS = decimal.Parse(strSaveUserInputcyrs);
                }
                if (!string.IsNullOrEmpty(strSaveUserInputzcze))
                {
                    entity.ZCZE = decimal.Parse(strSaveUserInputzcze);
                }
                entity.HYLX = HYDM;
                // Only an explicit check gives 1. Unchecked and indeterminate (null) both give 0.
                entity.ISXXWLQY = this.ISXXWLQY.IsChecked == true ? 1 : 0;
                entity.ISXX = IsSNBXWQY;

                // The header starts from the screen's text boxes, then receives the shared keys,
                // the company name and tax number, the updater, the time and the fill state.
                SB_JMQYCGWGQYXXBGB_BTEntity jmqyBT = GetJMQYCGWGQYXXBGB_BT();
                jmqyBT.F_SQZB_ZJ = entity.F_SQZB_ZJ;
                jmqyBT.CZWDBH = entity.CZWDBH;
                // The header's own key equals the document number, the same value used for the
                // main table key.
                jmqyBT.ZJ = entity.CZWDBH;
                jmqyBT.QYMC = App.SelectedQYXX.QYMC;
                jmqyBT.NSRSBH = App.SelectedQYXX.QYSH;
                jmqyBT.GXR = App.loginResultEntity.userEntity.Guid;
                jmqyBT.GXSJ = Common.GetServerDataTime();
                jmqyBT.TBZT = _TBZT;

                SB_SBJLBEntity mSB_SBJLB = new SB_SBJLBEntity();
                mSB_SBJLB.ZJ = entity.CZWDBH;
                mSB_SBJLB.CZWDBH = entity.CZWDBH;
                mSB_SBJLB.F_SBZB_ZJ = entity.F_SQZB_ZJ;
                mSB_SBJLB.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                mSB_SBJLB.NSRSBH = App.SelectedQYXX.QYSH;
                mSB_SBJLB.NSRMC = App.SelectedQYXX.QYMC;
                mSB_SBJLB.PZZLDM = str_SDSA_PZZLDM;
                mSB_SBJLB.SBLBDM = str_SDSA_PZZLDM;
                mSB_SBJLB.SSSQQ = SSKSRQ;
                mSB_SBJLB.SSSQZ = SSJSRQ;
                //申报状态 1初始化状态
                mSB_SBJLB.SBZT = 1;
                // The record's saver is the login result's YHGLGUID, while the GXR fields above
                // use userEntity.Guid. GetServerDataTime is called once per entity, so the three
                // timestamps need not be equal.
                mSB_SBJLB.BCR = App.loginResultEntity.YHGLGUID;
                mSB_SBJLB.BCSJ = Common.GetServerDataTime();

                // Each of these table keys must be present and must map to a List of the matching
                // entity type. A missing key makes the indexer throw KeyNotFoundException. A wrong
                // type makes the as-cast yield null, and ToArray then throws
                // NullReferenceException.
                Dictionary<string, object> dReports = ReportTemplateToReportOracleEntity(entity.CZWDBH);
                SaveCorporateIncomeTaxAReportEntity saveEntity = new SaveCorporateIncomeTaxAReportEntity();
                saveEntity.sb_sbzbentity = mSB_SBZB;
                saveEntity.sb_qysds_yjd_a_2014_btentity = entity;
                saveEntity.sb_sbjlb = mSB_SBJLB;
                saveEntity.sb_JMQYCGWGQYXXBGB_BTEntity = jmqyBT;
                saveEntity.listSB_QYSDS_YJD_A_2014 = (dReports["IncomeTaxA_ZB"] as List<SB_QYSDS_YJD_A_2014Entity>).ToArray();
                saveEntity.listSB_QYSDS_FZJGSDSFPB_2014_01 = (dReports["IncomeTaxA_FZJGFPBMX1"] as List<SB_QYSDS_FZJGSDSFPB_2014_01Entity>).ToArray();
                saveEntity.listSB_QYSDS_FZJGSDSFPB_2014_02 = (dReports["IncomeTaxA_FZJGFPBMX2"] as List<SB_QYSDS_FZJGSDSFPB_2014_02Entity>).ToArray();
                saveEntity.listSB_QYSDS_YJD_A_2015_FB1 = (dReports["IncomeTaxA_FB1"] as List<SB_QYSDS_YJD_A_2015_FB1Entity>).ToArray();
                saveEntity.listSB_QYSDS_YJD_A_2015_FB2 = (dReports["IncomeTaxA_FB2"] as List<SB_QYSDS_YJD_A_2015_FB2Entity>).ToArray();
                saveEntity.listSB_QYSDS_YJD_A_2015_FB3 = (dReports["IncomeTaxA_FB3"] as List<SB_QYSDS_YJD_A_2015_FB3Entity>).ToArray();
                saveEntity.listSB_JMQYCGWGQYXXBGB_MX1 = (dReports["JMQYCGWGQYXXBGB_MX1"] as List<SB_JMQYCGWGQYXXBGB_MX1Entity>).ToArray();
                saveEntity.listSB_JMQYCGWGQYXXBGB_MX2 = (dReports["JMQYCGWGQYXXBGB_MX2"] as List<SB_JMQYCGWGQYXXBGB_MX2Entity>).ToArray();
                saveEntity.listSB_JMQYCGWGQYXXBGB_MX3 = (dReports["JMQYCGWGQYXXBGB_MX3"] as List<SB_JMQYCGWGQYXXBGB_MX3Entity>).ToArray();
                saveEntity.listSB_JMQYCGWGQYXXBGB_MX4 = (dReports["JMQYCGWGQYXXBGB_MX4"] as List<SB_JMQYCGWGQYXXBGB_MX4Entity>).ToArray();

                // 尚无操作文档编号时为首次保存
                return SaveCorporateIncomeTaxAReport(saveEntity, string.IsNullOrEmpty(_CZWDBH));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 居民企业参股外国企业信息报告表表头（取自界面）
        /// </summary>
        private SB_JMQYCGWGQYXXBGB_BTEntity GetJMQYCGWGQYXXBGB_BT()
        {
            // Only the screen-entered fields are set here. Keys, names and audit fields are added
            // by SaveReportToOracle, so JointSubmitXML, which also calls this, gets the header
            // without them.
            SB_JMQYCGWGQYXXBGB_BTEntity jmqyBT = new SB_JMQYCGWGQYXXBGB_BTEntity();
            jmqyBT.WGQYMC = this.txtWGQYMC.Text.Trim();
            jmqyBT.WGQYMC_WW = this.txtWGQYMC_WW.Text.Trim();
            jmqyBT.SZGNSRSBH = this.txtWGQYSH.Text.Trim();
            jmqyBT.CLD = this.txtCLD.Text.Trim();
            jmqyBT.CLD_WW = this.txtCLD_WW.Text.Trim();
            jmqyBT.ZYYWLX = this.txtZYYWLX.Text.Trim();
            if (!string.IsNullOrEmpty(this.txtBGRCGBL.Text.Trim()))
            {
                jmqyBT.BGRCGBL = Convert.ToDouble(this.txtBGRCGBL.Text.Trim());
            }
            return jmqyBT;
        }

        /// <summary>
        /// 报表数据提取至本地（Access）实体，键与保存到Access时取用的键相同；空值与占位符（— —、*）不写
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            try
            {
                // Each grid is converted in turn and stored under a fixed key. Unlike
                // SetSavedRows, this does not skip a null grid; reading its DataSource would
                // throw.
                Dictionary<string, object> dReports = new Dictionary<string, object>();

                List<UC_SB_QYSDS_YJD_A_2014Entity> listZB = new List<UC_SB_QYSDS_YJD_A_2014Entity>();
                foreach (QuarterlyReportA2014Entity entity in rdgIncomeTaxA_ZB.DataSource)
                {
                    UC_SB_QYSDS_YJD_A_2014Entity tmp = new UC_SB_QYSDS_YJD_A_2014Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    tmp.BBXMBM = entity.Field;
                    // Project1 and Project2 (and XM in FB1 and FB3) are trimmed, so a null value
                    // throws NullReferenceException here.
                    tmp.BBXMMC1 = entity.Project1.Trim();
                    tmp.BBXMMC2 = entity.Project2.Trim();
                    // The row ID becomes the Int16 sequence number, and a value outside the Int16
                    // range throws OverflowException.
                    tmp.CZWDXH = Convert.ToInt16(entity.ID);
                    // The grid value BNJE is stored as BQJE. Because it passes through
                    // AccessValue, a cell showing "— —" or "*" is saved as null.
                    tmp.BQJE = AccessValue(entity.BNJE);
                    tmp.LJJE = AccessValue(entity.LJJE);
                    tmp.BES = entity.BES;
                    listZB.Add(tmp);
                }
                dReports.Add("IncomeTaxA_ZB", listZB);

                List<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity> listMX1 = new List<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity>();
                foreach (IncomeTaxAllocationTable2014MX1Entity entity in rdgIncomeTaxA_FZJGFPBMX1.DataSource)
                {
                    UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity tmp = new UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    tmp.CZWDXH = Convert.ToInt16(entity.ID);
                    // 总机构名称取自界面，各行相同
                    if (!string.IsNullOrEmpty(txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text))
                    {
                        // Only a non-empty name is copied, so an empty box leaves ZJGMC at its
                        // default rather than writing an empty string.
                        tmp.ZJGMC = txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text;
                    }
                    tmp.ZJGNSRSBH = AccessValue(entity.ZJGNSRSBH);
                    tmp.YNSDSE = AccessValue(entity.YNSDSE);
                    tmp.ZJGFTSDSE = AccessValue(entity.ZJGFTSDSE);
                    tmp.ZJGCZJZFPSDSE = AccessValue(entity.ZJGCZJZFPSDSE);
                    tmp.FZJGFTSDSE = AccessValue(entity.FZJGFTSDSE);
                    tmp.BES = entity.BES;
                    listMX1.Add(tmp);
                }
                dReports.Add("IncomeTaxA_FZJGFPBMX1", listMX1);

                List<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity> listMX2 = new List<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity>();
                foreach (IncomeTaxAllocationTable2014MX2Entity entity in rdgIncomeTaxA_FZJGFPBMX2.DataSource)
                {
                    UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity tmp = new UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    tmp.FZJGNSRSBH = AccessValue(entity.FZJGNSRSBH);
                    tmp.FZJGMC = AccessValue(entity.FZJGMC);
                    tmp.YYSR = AccessValue(entity.YYSR);
                    tmp.ZGXQ = AccessValue(entity.ZGXQ);
                    tmp.ZCZE = AccessValue(entity.ZCZE);
                    tmp.FPBL = AccessValue(entity.FPBL);
                    tmp.FPSDSE = AccessValue(entity.FPSDSE);
                    tmp.XSDFJMFD = AccessValue(entity.XSDFJMFD);
                    tmp.XSDFJMJE = AccessValue(entity.XSDFJMJE);
                    tmp.SFXSDFJM = AccessValue(entity.SFXSDFJM);
                    tmp.BES = entity.BES;
                    listMX2.Add(tmp);
                }
                dReports.Add("IncomeTaxA_FZJGFPBMX2", listMX2);

                List<UC_SB_QYSDS_YJD_A_2015_FB1Entity> listFB1 = new List<UC_SB_QYSDS_YJD_A_2015_FB1Entity>();
                foreach (QuarterlyReportA2015FB1Entity entity in rdgIncomeTaxA_FB1.DataSource)
                {
                    UC_SB_QYSDS_YJD_A_2015_FB1Entity tmp = new UC_SB_QYSDS_YJD_A_2015_FB1Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    tmp.HC = entity.HC;
                    tmp.XM = entity.XM.Trim();
                    tmp.CZWDXH = Convert.ToInt16(entity.ID);
                    tmp.BQJE = AccessValue(entity.BQJE);
                    tmp.LJJE = AccessValue(entity.LJJE);
                    // 只填了减免性质代码时以它为减免性质
                    if (!string.IsNullOrEmpty(entity.JMXZDM) && string.IsNullOrEmpty(entity.JMXZ))
                    {
                        // This writes back into the grid row itself, so the cell then shows the
                        // code as its relief nature. Example: JMXZDM "A" with an empty JMXZ gives
                        // "A" on the row and in the saved entity. When both are filled, JMXZ wins.
                        entity.JMXZ = entity.JMXZDM;
                    }
                    tmp.JMXZDM = entity.JMXZ;
                    tmp.BES = entity.BES;
                    listFB1.Add(tmp);
                }
                dReports.Add("IncomeTaxA_FB1", listFB1);

                List<UC_SB_QYSDS_YJD_A_2015_FB2Entity> listFB2 = new List<UC_SB_QYSDS_YJD_A_2015_FB2Entity>();
                foreach (QuarterlyReportA2015FB2Entity entity in rdgIncomeTaxA_FB2.DataSource)
                {
                    UC_SB_QYSDS_YJD_A_2015_FB2Entity tmp = new UC_SB_QYSDS_YJD_A_2015_FB2Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    tmp.CZWDXH = Convert.ToInt16(entity.ID);
                    tmp.HC = AccessValue(entity.HC);
                    tmp.LC = AccessValue(entity.LC);
                    tmp.XM = AccessValue(entity.XM);
                    tmp.XM1 = AccessValue(entity.XM1);
                    tmp.FWJZWYZ = AccessValue(entity.FWJZWYZ);
                    tmp.FWJZWBQZJE = AccessValue(entity.FWJZWBQZJE);
                    tmp.FWJZWLJZJE = AccessValue(entity.FWJZWLJZJE);
                    tmp.JQSBHQTGDZCYZ = AccessValue(entity.JQSBHQTGDZCYZ);
                    tmp.JQSBHQTGDZCBQZJE = AccessValue(entity.JQSBHQTGDZCBQZJE);
                    tmp.JQSBHQTGDZCLJZJE = AccessValue(entity.JQSBHQTGDZCLJZJE);
                    tmp.HJYZ = AccessValue(entity.HJYZ);
                    tmp.HJBQZJEKJZJE = AccessValue(entity.HJBQZJEKJZJE);
                    tmp.HJBQZJEZCZJE = AccessValue(entity.HJBQZJEZCZJE);
                    tmp.HJBQZJESSJSZJE = AccessValue(entity.HJBQZJESSJSZJE);
                    tmp.HJBQZJENSTZE = AccessValue(entity.HJBQZJENSTZE);
                    tmp.HJBQZJEJSZJYHTJE = AccessValue(entity.HJBQZJEJSZJYHTJE);
                    tmp.HJLJZJEKJZJE = AccessValue(entity.HJLJZJEKJZJE);
                    tmp.HJLJZJEZCZJE = AccessValue(entity.HJLJZJEZCZJE);
                    tmp.HJLJZJESSJSZJE = AccessValue(entity.HJLJZJESSJSZJE);
                    tmp.HJLJZJENSTZE = AccessValue(entity.HJLJZJENSTZE);
                    tmp.HJLJZJEJSZJTJE = AccessValue(entity.HJLJZJEJSZJTJE);
                    tmp.BES = entity.BES;
                    listFB2.Add(tmp);
                }
                dReports.Add("IncomeTaxA_FB2", listFB2);

                List<UC_SB_QYSDS_YJD_A_2015_FB3Entity> listFB3 = new List<UC_SB_QYSDS_YJD_A_2015_FB3Entity>();
                foreach (QuarterlyReportA2015FB3Entity entity in rdgIncomeTaxA_FB3.DataSource)
                {
                    UC_SB_QYSDS_YJD_A_2015_FB3Entity tmp = new UC_SB_QYSDS_YJD_A_2015_FB3Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    tmp.HC = entity.HC;
                    tmp.XM = entity.XM.Trim();
                    tmp.CZWDXH = Convert.ToInt16(entity.ID);
                    tmp.BQJE = AccessValue(entity.BQJE);
                    tmp.LJJE = AccessValue(entity.LJJE);
                    // Unlike FB1, an empty code leaves JMXZDM unset even when JMXZ is filled, and
                    // the grid row is not changed. Example: code "A" with JMXZ "B" saves "B", and
                    // code "A" with an empty JMXZ saves "A".
                    if (!string.IsNullOrEmpty(entity.JMXZDM))
                    {
                        tmp.JMXZDM = string.IsNullOrEmpty(entity.JMXZ) ? entity.JMXZDM : entity.JMXZ;
                    }
                    tmp.BES = entity.BES;
                    listFB3.Add(tmp);
                }
                dReports.Add("IncomeTaxA_FB3", listFB3);

                // 居民企业参股外国企业信息报告表：类型存代码（Key），同从Access加载时的读法
                List<UC_SB_JMQYCGWGQYXXBGB_MX1Entity> listJMQY1 = new List<UC_SB_JMQYCGWGQYXXBGB_MX1Entity>();
                foreach (JMQYCGWGQYXXBGB_MX1Entity entity in rdgJMQYCGWGQYXXBGB_MX1.DataSource)
                {
                    UC_SB_JMQYCGWGQYXXBGB_MX1Entity tmp = new UC_SB_JMQYCGWGQYXXBGB_MX1Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    // In the four foreign-shareholding tables the row ID is assigned directly,
                    // with no Int16 conversion.
                    tmp.CZWDXH = entity.ID;
                    tmp.CGGDMC = AccessValue(entity.CGGDMC);
                    tmp.CGGDMC_WW = AccessValue(entity.CGGDMC_WW);
                    tmp.JZDHCLD = AccessValue(entity.JZDHCLD);
                    tmp.JZDHCLD_WW = AccessValue(entity.JZDHCLD_WW);
                    tmp.CGLX = AccessValue(entity.CGLXKey);
                    tmp.CGBL = AccessValue(entity.CGBL);
                    tmp.QSRQ = AccessValue(entity.QSRQ);
                    tmp.BES = entity.BES;
                    listJMQY1.Add(tmp);
                }
                dReports.Add("JMQYCGWGQYXXBGB_MX1", listJMQY1);

                List<UC_SB_JMQYCGWGQYXXBGB_MX2Entity> listJMQY2 = new List<UC_SB_JMQYCGWGQYXXBGB_MX2Entity>();
                foreach (JMQYCGWGQYXXBGB_MX2Entity entity in rdgJMQYCGWGQYXXBGB_MX2.DataSource)
                {
                    UC_SB_JMQYCGWGQYXXBGB_MX2Entity tmp = new UC_SB_JMQYCGWGQYXXBGB_MX2Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    tmp.CZWDXH = entity.ID;
                    tmp.ZGJMGRXM = AccessValue(entity.ZGJMGRXM);
                    tmp.ZGJNCZD = AccessValue(entity.ZGJNCZD);
                    tmp.ZJZL = AccessValue(entity.ZJZLKey);
                    tmp.SFSBH = AccessValue(entity.SFSBH);
                    tmp.ZW = AccessValue(entity.ZW);
                    tmp.RZRQ_Q = AccessValue(entity.RZRQ_Q);
                    tmp.RZRQ_Z = AccessValue(entity.RZRQ_Z);
                    tmp.BES = entity.BES;
                    listJMQY2.Add(tmp);
                }
                dReports.Add("JMQYCGWGQYXXBGB_MX2", listJMQY2);

                List<UC_SB_JMQYCGWGQYXXBGB_MX3Entity> listJMQY3 = new List<UC_SB_JMQYCGWGQYXXBGB_MX3Entity>();
                foreach (JMQYCGWGQYXXBGB_MX3Entity entity in rdgJMQYCGWGQYXXBGB_MX3.DataSource)
                {
                    UC_SB_JMQYCGWGQYXXBGB_MX3Entity tmp = new UC_SB_JMQYCGWGQYXXBGB_MX3Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    tmp.CZWDXH = entity.ID;
                    tmp.BSGGFLX = AccessValue(entity.BSGGFLXKey);
                    tmp.JYRQ = AccessValue(entity.JYRQ);
                    tmp.SGFS = AccessValue(entity.SGFS);
                    tmp.SGQCGFE = AccessValue(entity.SGQCGFE);
                    tmp.SGHCGFE = AccessValue(entity.SGHCGFE);
                    tmp.BES = entity.BES;
                    listJMQY3.Add(tmp);
                }
                dReports.Add("JMQYCGWGQYXXBGB_MX3", listJMQY3);

                List<UC_SB_JMQYCGWGQYXXBGB_MX4Entity> listJMQY4 = new List<UC_SB_JMQYCGWGQYXXBGB_MX4Entity>();
                foreach (JMQYCGWGQYXXBGB_MX4Entity entity in rdgJMQYCGWGQYXXBGB_MX4.DataSource)
                {
                    UC_SB_JMQYCGWGQYXXBGB_MX4Entity tmp = new UC_SB_JMQYCGWGQYXXBGB_MX4Entity();
                    tmp.CZWDBH = CZWDBH;
                    tmp.ZJ = entity.ZJ;
                    tmp.CZWDXH = entity.ID;
                    tmp.BCZGFLX = AccessValue(entity.BCZGFLXKey);
                    tmp.CZRQ = AccessValue(entity.CZRQ);
                    tmp.CZFS = AccessValue(entity.CZFS);
                    tmp.CZQCGFE = AccessValue(entity.CZQCGFE);
                    tmp.CZHCGFE = AccessValue(entity.CZHCGFE);
                    tmp.BES = entity.BES;
                    listJMQY4.Add(tmp);
                }
                dReports.Add("JMQYCGWGQYXXBGB_MX4", listJMQY4);

                // Ten entries, one per grid, using the same key strings that SaveReportToOracle
                // reads.
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 单元格值：空值与占位符（— —、*）不写入
        /// </summary>
        private static string AccessValue(string value)
        {
            // Example: null, "", "— —" and "*" all give null, while " " or "0" are returned
            // unchanged, because the match is exact and nothing is trimmed.
            if (string.IsNullOrEmpty(value) || value.Equals("— —") || value.Equals("*"))
            {
                return null;
            }
            return value;
        }

        #endregion

        #region 申报报文

        /// <summary>
        /// 申报报文：由 CommonSDSJBHelp.JointSubmitXML（无界面申报拼同一张表的报文）按本界面的报表、期间和选项拼接
        /// </summary>
        private string JointSubmitXML()
        {
            // Gathers everything the shared XML builder reads from this screen: base data, code
            // table, period dates, the small-profit option, tab visibility flags and all ten
            // grids.
            SDSJBAInitData screenData = new SDSJBAInitData();
            screenData.dicSDSACSFL = dicSDSACSFL;
            screenData.CorporateIncomeTaxABaseDataEntity = IncomeTaxABaseData;
            screenData.dtSSKSRQ = SSKSRQ;
            screenData.dtSSJSRQ = SSJSRQ;
            screenData.dtTBRQ = TBRQ;
            // Only an explicit true counts. An unset checkbox gives false.
            screenData.ISXXWLQY = this.ISXXWLQY.IsChecked == true;
            screenData.IsXWQY = IsXWQY;
            screenData.isNull_JMQYXX = isNull_JMQYXX;
            screenData.QYSDS_FZJGSDSFPB_2014_NSRMC = this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text;
            // Visibility is reduced to a bool, so a Hidden tab counts as not visible just like a
            // Collapsed one.
            screenData.tiQuarterlyReportA2015FB1 = tiQuarterlyReportA2015FB1.Visibility == Visibility.Visible;
            screenData.tiQuarterlyReportA2015FB2 = tiQuarterlyReportA2015FB2.Visibility == Visibility.Visible;
            screenData.tiQuarterlyReportA2015FB3 = tiQuarterlyReportA2015FB3.Visibility == Visibility.Visible;
            screenData.tiIncomeTaxAllocationTable2014MX = tiIncomeTaxAllocationTable2014MX.Visibility == Visibility.Visible;
            screenData.tiM_SB_JMQYCGWGQYXXBGB = tiM_SB_JMQYCGWGQYXXBGB.Visibility == Visibility.Visible;
            screenData.SDSJBA = new SDSJBAReportClass()
            {
                rdgIncomeTaxA_ZB = rdgIncomeTaxA_ZB,
                rdgIncomeTaxA_FB1 = rdgIncomeTaxA_FB1,
                rdgIncomeTaxA_FB2 = rdgIncomeTaxA_FB2,
                rdgIncomeTaxA_FB3 = rdgIncomeTaxA_FB3,
                rdgIncomeTaxA_FZJGFPBMX1 = rdgIncomeTaxA_FZJGFPBMX1,
                rdgIncomeTaxA_FZJGFPBMX2 = rdgIncomeTaxA_FZJGFPBMX2,
                rdgJMQYCGWGQYXXBGB_MX1 = rdgJMQYCGWGQYXXBGB_MX1,
                rdgJMQYCGWGQYXXBGB_MX2 = rdgJMQYCGWGQYXXBGB_MX2,
                rdgJMQYCGWGQYXXBGB_MX3 = rdgJMQYCGWGQYXXBGB_MX3,
                rdgJMQYCGWGQYXXBGB_MX4 = rdgJMQYCGWGQYXXBGB_MX4
            };
            // 无界面申报的数据在拼接期间换成本界面的，拼完还原
            SDSJBAInitData batchData = CommonSDSJBHelp.SDSJBAInitData;
            // The static data is replaced only for the duration of this call. The finally block
            // restores the previous object even when the builder throws, so later batch
            // submissions see their own data again.
            CommonSDSJBHelp.SDSJBAInitData = screenData;
            try
            {
                return CommonSDSJBHelp.JointSubmitXML(GetJMQYCGWGQYXXBGB_BT());
            }
            finally
            {
                CommonSDSJBHelp.SDSJBAInitData = batchData;
            }
        }

        #endregion

        #region 画表

        /// <summary>
        /// 画表：更正申报时用基础数据随同带回的已申报报表（ReturnDictionaryYSBMX），否则按申报状态取已保存的或空白的报表；
        /// 扩展属性（如优惠明细 ReportTaxPreferentialDetail）原样放入报表集合
        /// </summary>
        private void DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM, ref Dictionary<string, object> reportDictionary, Dictionary<string, object> extendedPropertyDictionary)
        {
            // A correction uses ReturnDictionaryYSBMX only when it holds the IncomeTaxA_ZB key.
            // Otherwise, or when this is not a correction, the overload below builds the grids.
            if (IsUpdateReport && ReturnDictionaryYSBMX != null && ReturnDictionaryYSBMX.ContainsKey("IncomeTaxA_ZB"))
            {
                // The field's dictionary is used by reference, so the extended properties added
                // below are written into ReturnDictionaryYSBMX as well.
                reportDictionary = ReturnDictionaryYSBMX;
            }
            else
            {
                // The overload can change TBZT and CZWDBH through its ref parameters, and those
                // changes flow back through this method's own ref arguments.
                reportDictionary = DrawReport(ref TBZT, ref CZWDBH, SSKSRQ, SSJSRQ, QYSH, dTemplate, SBZTBM);
            }
            if (reportDictionary != null && extendedPropertyDictionary != null)
            {
                foreach (KeyValuePair<string, object> item in extendedPropertyDictionary)
                {
                    // The indexer overwrites an existing key instead of throwing, so an extended
                    // property named like a report replaces that report. A null reportDictionary
                    // skips this step.
                    reportDictionary[item.Key] = item.Value;
                }
            }
        }

        /// <summary>
        /// 更正申报写数据：报表已是已申报的数，只写各行的基础数据属性（同查账状态）、小型微利企业选项和参股外国企业信息报告表表头
        /// </summary>
        private Dictionary<string, object> WriteUpdateReportBasicData(Dictionary<string, object> reportDictionary, CorporateIncomeTaxABaseDataEntity corporateIncomeTaxABaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                // A null dictionary is returned as null, and no screen field is touched.
                if (reportDictionary == null)
                {
                    return null;
                }
                // The filing period code is looked up by taxpayer number and form code, then
                // copied to every row that receives base data.
                string NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].NSQX_DM;
                ReportDataGrid<QuarterlyReportA2014Entity> reportModelZB = reportDictionary["IncomeTaxA_ZB"] as ReportDataGrid<QuarterlyReportA2014Entity>;
                // The loop stops at the shorter of the base data list and the grid. Example: 30
                // base rows and 28 grid rows fill indexes 1 to 27, except the listed skips.
                for (int i = 0; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ.Count && i < reportModelZB.DataSource.Count; i++)
                {
                    // 与查账状态跳过的行次相同
                    if (i == 0 || i == 9 || i == 17 || i == 20 || i == 24 || i == 26)
                    {
                        continue;
                    }
                    QYSDS_A_YJD_JCSJEntity jcsj = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i];
                    QuarterlyReportA2014Entity row = reportModelZB.DataSource[i];
                    // The base data's LJJE goes into the row's SQLJJE. The other fields are copied
                    // under the same names.
                    row.SQLJJE = jcsj.LJJE;
                    row.SNYNSSDE = jcsj.SNYNSSDE;
                    row.NSQXDM = NSQXDM;
                    row.YJFSDM = jcsj.YJFSDM;
                    row.HZNSQYLB = jcsj.HZNSQYLB;
                    row.IsFZJG = jcsj.IsFZJG;
                    row.YQNDDJSE = jcsj.YQNDDJSE;
                    row.KDQSSZYQY = jcsj.KDQSSZYQY;
                }
                // Every row, skipped or not, gets the same four bounds as text, taken from the
                // control's BNLJYNSSDESX, BNLJYNSSDEXX, SDSJBYHSLSX and SDSJBYHSLXX.
                foreach (QuarterlyReportA2014Entity item in reportModelZB.DataSource)
                {
                    item.BNNJYNSDSED = this.BNLJYNSSDESX.ToString();
                    item.BNNJYNSDSEX = this.BNLJYNSSDEXX.ToString();
                    item.SDSJBYHSLD = this.SDSJBYHSLSX.ToString();
                    item.SDSJBYHSLX = this.SDSJBYHSLXX.ToString();
                }

                // FB1 skips indexes 0, 2, 13 and 18. A grid of another type leaves the as-cast
                // null, and reading its DataSource throws.
                ReportDataGrid<QuarterlyReportA2015FB1Entity> reportModelFB1 = reportDictionary["IncomeTaxA_FB1"] as ReportDataGrid<QuarterlyReportA2015FB1Entity>;
                for (int i = 0; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ.Count && i < reportModelFB1.DataSource.Count; i++)
                {
                    if (i == 0 || i == 2 || i == 13 || i == 18)
                    {
                        continue;
                    }
                    QYSDS_A_FB1_YJD_JCSJEntity jcsj = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i];
                    QuarterlyReportA2015FB1Entity row = reportModelFB1.DataSource[i];
                    row.SQLJJE = jcsj.LJJE;
                    row.SNYNSSDE = jcsj.SNYNSSDE;
                    row.NSQXDM = NSQXDM;
                    row.YJFSDM = jcsj.YJFSDM;
                    row.HZNSQYLB = jcsj.HZNSQYLB;
                    row.IsFZJG = jcsj.IsFZJG;
                    row.YQNDDJSE = jcsj.YQNDDJSE;
                    row.KDQSSZYQY = jcsj.KDQSSZYQY;
                }

                ReportDataGrid<QuarterlyReportA2015FB3Entity> reportModelFB3 = reportDictionary["IncomeTaxA_FB3"] as ReportDataGrid<QuarterlyReportA2015FB3Entity>;
                // FB3 starts at index 1 and skips index 5, so its first row never receives base
                // data.
                for (int i = 1; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ.Count && i < reportModelFB3.DataSource.Count; i++)
                {
                    if (i == 5)
                    {
                        continue;
                    }
                    QYSDS_A_FB3_YJD_JCSJEntity jcsj = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i];
                    QuarterlyReportA2015FB3Entity row = reportModelFB3.DataSource[i];
                    row.SQLJJE = jcsj.LJJE;
                    row.SNYNSSDE = jcsj.SNYNSSDE;
                    row.NSQXDM = NSQXDM;
                    row.YJFSDM = jcsj.YJFSDM;
                    row.HZNSQYLB = jcsj.HZNSQYLB;
                    row.IsFZJG = jcsj.IsFZJG;
                    row.YQNDDJSE = jcsj.YQNDDJSE;
                    row.KDQSSZYQY = jcsj.KDQSSZYQY;
                }

                // The head-office name box is overwritten only when the base data holds a
                // non-empty name. Otherwise it keeps its current text.
                if (corporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity != null && !string.IsNullOrEmpty(corporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYMC))
                {
                    this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = corporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYMC;
                }

                // 已申报的小型微利企业标志
                if (reportDictionary.ContainsKey("XWBZ"))
                {
                    // "Y".Equals compares with the stored object as a string. Any other value,
                    // including null or a non-string, selects the not-small-profit option.
                    if ("Y".Equals(reportDictionary["XWBZ"]))
                    {
                        ISXXWLQY.IsChecked = true;
                    }
                    else
                    {
                        NOTXXWLQY.IsChecked = true;
                    }
                }

                // 已申报的居民企业参股外国企业信息报告表表头
                UC_SB_JMQYCGWGQYXXBGB_BTEntity jmqyBT = reportDictionary.ContainsKey("JMQYCGWGQYXXBGB_BT") ? reportDictionary["JMQYCGWGQYXXBGB_BT"] as UC_SB_JMQYCGWGQYXXBGB_BTEntity : null;
                // The header is used only if stored as UC_SB_JMQYCGWGQYXXBGB_BTEntity. Any other
                // type gives null, and the text boxes keep their current content.
                if (jmqyBT != null)
                {
                    txtWGQYMC.Text = jmqyBT.WGQYMC;
                    txtWGQYMC_WW.Text = jmqyBT.WGQYMC_WW;
                    txtWGQYSH.Text = jmqyBT.SZGNSRSBH;
                    txtCLD.Text = jmqyBT.CLD;
                    txtCLD_WW.Text = jmqyBT.CLD_WW;
                    txtZYYWLX.Text = jmqyBT.ZYYWLX;
                    txtBGRCGBL.Text = jmqyBT.BGRCGBL;
                }
                // The same dictionary instance is returned, with its grid rows changed in place.
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
