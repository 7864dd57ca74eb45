/*
 * Builds the print-preview data for three corporate-reorganisation special tax treatment reports:
 * debt restructuring, the general report, and enterprise merger. Two methods read their figures
 * from the shared CZQY.SaveNBSDS object, and the debt report also reads two CZQY checkboxes; the
 * general report reads only the entity passed in. Each method loads typed dsAnnualIncomeTax tables
 * and wraps each table in a CellEntity whose ParameterName repeats the table's name. It then adds
 * one PrintPreviewEntity that points at an embedded .rdlc to the caller's dictionary, keyed by the
 * report name, and returns that same dictionary so the calls can be chained. Detail tables fed
 * from an empty list get a single blank row, so every table has at least one row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.MibetoService;

namespace Mibeto.KJPT.Client
{
    public partial class UCAnnualIncomeTax : UserControl
    {
        #region 企业重组所得税特殊性税务处理报告表(债务重组)
        /// <summary>
        /// Fills the debt-restructuring report from three tables: debtors, creditors and a one-row
        /// header. Because Dictionary.Add throws ArgumentException on a duplicate key, this can run
        /// only once per dictionary.
        /// </summary>
        private Dictionary<string,PrintPreviewEntity> FillNb_qyczsdstsxswclbgb(Dictionary<string,PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            List<CellEntity> cellEntities = new List<CellEntity>();
            //填充固定表头行
            GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGBZWCZ_TITLEDataTable fixHeadData = new GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGBZWCZ_TITLEDataTable();
            GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGBZWCZ_LISTDataTable listData = new GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGBZWCZ_LISTDataTable();
            GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1DataTable listData1 = new GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1DataTable();
            // Reads the shared CZQY.SaveNBSDS object, so it must be loaded before printing; the
            // WQ, ZQ, BT and MX arrays are all read from it.
            SaveAnnualIncomeTaxReportEntity data = CZQY.SaveNBSDS;
            SB_SDSNBA_CZ_ZWCZ_WQEntity[] WQList = data.listSB_SDSNBA_CZ_ZWCZ_WQ;
            // With no debtors, one row of empty strings is added so the debtor table still holds a
            // row.
            if (WQList.Length == 0)
            {
                //往东表格填充数据行
                System.Data.DataRow dr = listData.NewRow();
                dr["QYMC"]= "";
                dr["ZWRMC"] = string.Empty;
                dr["ZWRNSRSBH"] = string.Empty;
                dr["ZWRSSSWJG"] = string.Empty;
                listData.Rows.Add(dr);
            }
            foreach (SB_SDSNBA_CZ_ZWCZ_WQEntity item in WQList)
            {
                //往东表格填充数据行
                System.Data.DataRow dr = listData.NewRow();
                // The enterprise name stays blank even when a real debtor row is added.
                dr["QYMC"] = ""; //企业名称
                dr["ZWRMC"] = item.ZWRMC;//债务人
                dr["ZWRNSRSBH"] = item.ZWRSBH; //纳税人识别号
                dr["ZWRSSSWJG"] = item.ZWRSSZGSWJG;//所属主管税务机关
                listData.Rows.Add(dr);
            }
            // Each typed table goes into its own fresh DataSet and is handed over as ds.Tables[0],
            // under the table's own name.
            DataSet ds = new DataSet();
            ds.Tables.Add(listData);
            cellEntities.Add(new CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.Table, CellValue = ds.Tables[0], ParameterName = "NB_QYCZSDSTSXSWCLBGBZWCZ_LIST" });
            // Creditors use the same entity type as debtors, so the ZWR* fields of each item fill
            // the ZQR* creditor columns below.
            SB_SDSNBA_CZ_ZWCZ_WQEntity[] ZQList = data.listM_SB_SDSNBA_CZ_ZWCZ_ZQ;
            // Same blank-row rule as for debtors: an empty creditor list still yields one row.
            if(ZQList.Length==0)
            {
                DataRow dr = listData1.NewRow();
                dr["ZQRMC"] = string.Empty;//债权人
                dr["ZQRNSRSBH"] = string.Empty;//纳税人识别号
                dr["ZQRSSSWJG"] = string.Empty;//所属主管税务机关
                listData1.Rows.Add(dr);
            }
            foreach (SB_SDSNBA_CZ_ZWCZ_WQEntity item in ZQList)
            {
                //往东表格填充数据行
                DataRow dr = listData1.NewRow();
                dr["ZQRMC"] = item.ZWRMC; //债权人
                dr["ZQRNSRSBH"] = item.ZWRSBH; //纳税人识别号
                dr["ZQRSSSWJG"] = item.ZWRSSZGSWJG;//所属主管税务机关
                listData1.Rows.Add(dr);
            }
            DataSet ds1= new DataSet();
            ds1.Tables.Add(listData1);
            cellEntities.Add(new CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.Table, CellValue = ds1.Tables[0], ParameterName = "NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1" });
                //填充往东数据
                SB_SDSNBA_CZ_ZWCZ_MXEntity[] HBList = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX;
                // The header is a single row; any column that no source below sets stays DBNull.
                DataRow fixDr = fixHeadData.NewRow();
                // Only the first BT entry's ZMJZ is used; with no entries that column is left
                // unset.
                if(CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT.Length>0)
                {
                    fixDr["ZWRCZYWZMJZ"] = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT[0].ZMJZ;
                }
                // IsChecked is a nullable bool, so .Value needs the box to be ticked or unticked;
                // an indeterminate (null) state throws InvalidOperationException. A ticked box
                // prints with ☑, an unticked one with □.
                fixDr["ZWCZFS1"] = (CZQY.cbCZSD.IsChecked.Value ? "☑重组所得超过应纳税所得额50%" : "□重组所得超过应纳税所得额50%");
                fixDr["ZWCZFS2"] = CZQY.cbZZG.IsChecked.Value ? "☑债转股" : "□债转股";
                // Every MX item is tested against every condition, with no else, and items are
                // recognised only by the label text in XMMC1/XMMC2/XMMC3. If two items match the
                // same condition, the later one overwrites the column.
                foreach (SB_SDSNBA_CZ_ZWCZ_MXEntity item in HBList)
                {
                    // This test compares XMMC3 exactly, while the later tests trim it first.
                    // Because of &&, XMMC2 and XMMC3 are only read once XMMC1 matches.
                    if (item.XMMC1 == "债务人重组业务涉及的债务计税基础（1）" && item.XMMC3 == "其中：①应付账款计税基础")
                    {
                        // The ① accounts-payable row supplies two values: XMJE1 goes to the
                        // header's ZWRMC column and XMJE2 to the payable tax basis.
                        fixDr["ZWRMC"] = item.XMJE1;//债务人
                        fixDr["YFZJSJC"] = item.XMJE2;//应付账款计税基础
                    }
                    if (item.XMMC1 == "债务人重组业务涉及的债务计税基础（1）" && item.XMMC3.Trim() == "②其他应付款计税基础")
                    {
                        fixDr["QTYFKJSJC"] = item.XMJE2; //其他应付款计税基础
                    }
                    if (item.XMMC1 == "债务人重组业务涉及的债务计税基础（1）" && item.XMMC3.Trim() == "③借款计税基础")
                    {
                        fixDr["JKJSJC"] = item.XMJE2; //借款计税基础
                    }
                    if (item.XMMC1 == "债务人重组业务涉及的债务计税基础（1）" && item.XMMC3.Trim() == "④其他债务计税基础")
                    {
                        fixDr["QTZWJSJC"] = item.XMJE2; //其他债务计税基础
                    }

                    // Example: an item with XMMC1 "除债转股方式外的债务重组" and XMMC3 "②银行存款 " fails here but
                    // matches the ② test after trimming, so YHCK receives its XMJE2.
                    if (item.XMMC1 == "除债转股方式外的债务重组" && item.XMMC3.Trim() == "其中：①现金")
                    {
                        fixDr["ZQRMC"] = item.XMJE1; //债权人
                        fixDr["XJ"] = item.XMJE2;//现金
                    }
                    if (item.XMMC1 == "除债转股方式外的债务重组" && item.XMMC3.Trim() == "②银行存款")
                    {
                        fixDr["YHCK"] = item.XMJE2;//银行存款
                    }
                    if (item.XMMC1 == "除债转股方式外的债务重组" && item.XMMC3.Trim() == "③非货币资产")
                    {
                        fixDr["FHBZC"] = item.XMJE2;//非货币资产
                    }
                    if (item.XMMC1 == "除债转股方式外的债务重组" && item.XMMC3.Trim() == "④其他")
                    {
                        fixDr["QT"] = item.XMJE2;//其他
                    }
                    // This row is identified by its XMMC2 label rather than XMMC3, and only XMJE1
                    // is used.
                    if (item.XMMC1 == "除债转股方式外的债务重组" && item.XMMC2.Trim() == "债务人债务重组所得（3）=（1）-（2）")
                    {
                        fixDr["ZWRZWCZSD"] = item.XMJE1;//债务人债务重组所得
                    }
                    // All three labels must match. XMJE1 gives the debtor's taxable income for the
                    // year, and XMJE2 gives the restructuring gain's share of it as a percentage.
                    if (item.XMMC1 == "除债转股方式外的债务重组" && item.XMMC2.Trim() == "债务人本年度应纳税所得额" && item.XMMC3.Trim() == "债务重组所得占本年度应纳税所得额的比重%")
                    {
                        fixDr["ZWRBNDYNSSDE"] = item.XMJE1;//债务人本年度应纳税所得额
                        fixDr["ZWCZSDBZ"] = item.XMJE2;//债务重组所得比重
                    }
                    // Debt-to-equity row: XMJE1 is the creditor's resulting equity share and XMJE2
                    // is the fair value of the equity received.
                    if (item.XMMC1 == "债转股方式的债务重组" 
                        && item.XMMC2.Trim() == "债权人债转股后所拥有的股权占债务人全部股权比例%" && item.XMMC3.Trim() == "债转股取得股权的公允价值（4）")
                    {
                        fixDr["ZQRZZGHBL"] = item.XMJE1;//债权人债转股后所拥有的股权占债务人全部股权比例
                        fixDr["ZZGGYJZ"] = item.XMJE2;//债转股取得股权的公允价值
                    }
                    // XMJE1 is the creditor's original debt tax basis and XMJE2 is the deferred
                    // restructuring gain, (5) = (1) - (4).
                    if (item.XMMC1 == "债转股方式的债务重组"
                        && item.XMMC2.Trim() == "债权人原债权的计税基础（即股权的计税基础）" && item.XMMC3.Trim() == "债务人暂不确认的债务重组所得（5）=（1）-（4）")
                    {
                        fixDr["ZQRYZQJSJC"] = item.XMJE1;//债权人原债权的计税基础
                        fixDr["ZWRZBQRSD"] = item.XMJE2;//债务人暂不确认的债务重组所得
                    }
                }
            // The header row is added only after every MX item has been processed, so it carries
            // the final overwritten values.
            fixHeadData.Rows.Add(fixDr);
            DataSet ds2 = new DataSet();
            ds2.Tables.Add(fixHeadData);
            cellEntities.Add(new CellEntity { CellDataType = Mibeto.KJPT.ClientEntity.DataType.Table, CellValue = ds2.Tables[0], ParameterName = "NB_QYCZSDSTSXSWCLBGBZWCZ_TITLE" });
            // The dictionary key and ReportName use the same string; ReportPath is the embedded
            // resource name of the .rdlc layout.
            listReport.Add("企业重组所得税特殊性税务处理报告表(债务重组)", new PrintPreviewEntity
            {
                ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Nb_qyczsdstsxswclbgb.rdlc",
                CellEntities = cellEntities,
                ReportName = "企业重组所得税特殊性税务处理报告表(债务重组)"
            });
            return listReport;
        }
        #endregion

        #region 企业重组所得税特殊性税务处理报告表
        /// <summary>
        /// Fills the general special-treatment report from the passed entity alone, as one header
        /// row. Each option is printed with a filled ● or hollow ○ marker in front.
        /// </summary>
        private Dictionary<string,PrintPreviewEntity> FillNb_tsxclbgb(SB_SDSNBA_CZ_CLBGEntity data, Dictionary<string,PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGB_TITLEDataTable fixHeadData = new GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGB_TITLEDataTable();
                string strTrue = "●";//选中
                string strFalse = "○";//没选中
                DataRow fixDr = fixHeadData.NewRow();
                fixDr["NSRMC"] = data.NSRMC;
                fixDr["NSRSBH"] = data.NSRSBH;
                fixDr["DWDZ"] = data.DWDZ;
                fixDr["CWFZR"] = data.CWFZR;
                fixDr["ZGSWJG"] = data.ZGSWJGBM;
                fixDr["LXDH"] = data.LXDH;
                // CZR goes through Convert.ToDateTime and is formatted as year, month and day in
                // Chinese. The start and completion years are appended as entered, each followed
                // by 年.
                fixDr["CZ"] = "重组日：" + Convert.ToDateTime(data.CZR).ToString("yyyy年MM月dd日") + "     重组业务开始年度：" + data.CZYWKSND+ "年     重组业务完成年度：" + data.CZYWWCND + "年";
                // Each of the six transaction types gets ● only when CZJYLX equals its label
                // exactly; a value outside these six leaves all of them hollow.
                fixDr["ISFLXSGB"] = data.CZJYLX == "法律形式改变" ? strTrue + "法律形式改变" : strFalse + "法律形式改变";
                fixDr["ISZFCZ"] = data.CZJYLX=="债务重组"?strTrue+"债务重组" :strFalse + "债务重组";
                fixDr["ISGQSG"] = data.CZJYLX=="股权收购"?strTrue+ "股权收购" : strFalse + "股权收购";
                fixDr["ISZCSG"] = data.CZJYLX == "资产收购" ? strTrue + "资产收购" : strFalse + "资产收购";
                fixDr["ISHB"] = data.CZJYLX == "合并" ? strTrue + "合并" : strFalse + "合并";
                fixDr["ISFL"] = data.CZJYLX == "分立" ? strTrue + "分立" : strFalse + "分立";
                // Party type markers compare DSFLX with fixed label strings the same way.
                fixDr["ISZWR"] = data.DSFLX == "债务人" ? strTrue + "债务人" : strFalse + "债务人";
                fixDr["ISZQR"] = data.DSFLX == "债权人" ? strTrue + "债权人" : strFalse + "债权人";
                // Acquirer and transferor need both DSFLX and the matching CZJYLX. For example,
                // DSFLX "股权收购收购方" with CZJYLX "资产收购" prints ○收购方 here.
                fixDr["ISSGF"] = data.DSFLX == "股权收购收购方" && data.CZJYLX=="股权收购" ? strTrue + "收购方" : strFalse + "收购方";
                fixDr["ISZRF"] = data.DSFLX == "股权收购转让方" && data.CZJYLX == "股权收购" ? strTrue + "转让方" : strFalse + "转让方";
                // The acquired-enterprise marker checks DSFLX only.
                fixDr["ISBSGQY"] = data.DSFLX == "资产收购被收购企业" ? strTrue + "被收购企业" : strFalse + "被收购企业";
                fixDr["ISSGF2"] = data.DSFLX == "资产收购收购方" && data.CZJYLX == "资产收购" ? strTrue + "收购方" : strFalse + "收购方";
                fixDr["ISZRF2"] = data.DSFLX == "资产收购转让方" && data.CZJYLX == "资产收购" ? strTrue + "转让方" : strFalse + "转让方";
                fixDr["ISHBQY"] = data.DSFLX == "合并企业" ? strTrue + "合并企业" : strFalse + "合并企业";
                fixDr["ISBHBQY"] = data.DSFLX == "被合并企业" ? strTrue + "被合并企业" : strFalse + "被合并企业";
                fixDr["ISBHBQYGD"] = data.DSFLX == "被合并企业股东"? strTrue + "被合并企业股东" : strFalse + "被合并企业股东";
                fixDr["ISFLQY"] = data.DSFLX == "分立企业"? strTrue + "分立企业" : strFalse + "分立企业";
                fixDr["ISBFLQY"] = data.DSFLX == "被分立企业" ? strTrue + "被分立企业" : strFalse + "被分立企业";
                fixDr["ISBFLQYGD"] = data.DSFLX == "被分立企业股东"? strTrue + "被分立企业股东" : strFalse + "被分立企业股东";
                // Condition flags: 0 prints ○ and any other value prints ●. For example, TSXSWCL_2
                // = 1 with TSXSWCL_2_BL = 85 gives "●比例85%".
                fixDr["TJYI"] = data.TSXSWCL_1 == 0 ? strFalse : strTrue;
                fixDr["TJER"] = data.TSXSWCL_2 == 0 ? strFalse : (strTrue + "比例" + data.TSXSWCL_2_BL + "%");
                fixDr["TJSAN"] = data.TSXSWCL_3 == 0 ? strFalse : strTrue;
                fixDr["TJSI"] = data.TSXSWCL_4 == 0 ? strFalse : (strTrue + "比例" + data.TSXSWCL_5_BL + "%");
                fixDr["TJWU"] = data.TSXSWCL_5 == 0 ? strFalse : strTrue;
                fixHeadData.Rows.Add(fixDr);
                // Here the table is passed directly rather than through a DataSet.
                cellEntities.Add(new CellEntity { CellValue = fixHeadData, CellDataType = DataType.Table, ParameterName = "NB_QYCZSDSTSXSWCLBGB_TITLE" });
                listReport.Add("企业重组所得税特殊性税务处理报告表", new PrintPreviewEntity
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Nb_tsxclbgb.rdlc",
                    CellEntities = cellEntities,
                    ReportName = "企业重组所得税特殊性税务处理报告表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 企业重组所得税特殊性税务处理报告表(企业合并)
        /// <summary>
        /// Fills the merger report from a header row built from the first BT entry, plus three
        /// detail tables: merged enterprises, their shareholders and their equity assets.
        /// </summary>
        private Dictionary<string,PrintPreviewEntity> FillNb_qyhbbgb(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_TITLEDataTable fixHeadData = new GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_TITLEDataTable();
                GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_LIST1DataTable listData = new GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_LIST1DataTable();
                GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_LIST2DataTable listData1 = new GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_LIST2DataTable();
                GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_LIST3DataTable listData2 = new GeneralWindow.PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_LIST3DataTable();
                // Needs at least one BT entry; with an empty array, [0] throws
                // IndexOutOfRangeException.
                SB_SDSNBA_CZ_QYHB_BTEntity data = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT[0];
                #region 企业合并标头内容
                System.Data.DataRow fixDr = fixHeadData.NewRow();
                fixDr["HBQYMC"] = data.HBQYMC; //合并企业名称
                fixDr["HBQYNSSBH"] = data.HBQYSH;//合并企业纳税人识别号
                fixDr["HBQYSSZGSWJG"] = data.HBQYSWJG;//合并企业所属主管税务机关
                fixDr["HBJYZFZE"] = data.HBJYZFZE;//合并交易支付总额
                fixDr["GQZFEGYJZ"] = data.GQZFE_GY;//股权支付额的公允价值
                // SFHB 0 gives "☑否" and "□是"; any other value gives "□否" and "☑是", so exactly one
                // of the pair is ticked.
                if (data.SFHB == 0)
                {
                    fixDr["ISTYKZNO"] = "☑否";
                }
                else
                {
                    fixDr["ISTYKZNO"] = "□否";
                }
                if (data.SFHB == 0)
                {
                    fixDr["ISTYKZYES"] = "□是";
                }
                else
                {
                    fixDr["ISTYKZYES"] = "☑是";
                }
                fixDr["BHBQYSQKSE"] = data.MBDKSE;
                fixDr["BHBQYZCYJSJC"] = data.BHBZCYJSJC;//被合并企业资产计税基础
                fixDr["BHBQYFZYJSJC"] = data.BHBFZYJSJC;//被合并企业负债计税基础
                fixDr["WQRZCSS"] = data.WQRDZCSS;
                // The two year fields are joined as a span, "<KSNX>年 至 <JSNX>年".
                fixDr["BHBQYYHSYQX"] = data.KSNX + "年 至 " + data.JSNX + "年";
                fixDr["GQZFEBL"] = data.ZFZEBL;//股权支付额比例
                fixDr["GQZFEYJSJC"] = data.GQZFE_JS;//股权支付额的计税基础
                fixDr["FGQZFEYJSJC"] = data.FGQZFE_JS;//非股权支付额的计税基础
                fixDr["FGQZFDTZCZRSD"] = data.ZRSDHSS;//非股权支付对应的资产转让所得或损失
                fixDr["BHBQYJZCGYJZ"] = data.JZCGYJZ;//被合并企业各项资产和负债的公允价值（净值）
                fixDr["BHBQYKSXE"] = data.KSDXE;
                fixDr["HBQYJSBHBJSJC"] = data.HBZCYJSJC;//合并企业接受被合并企业各项资产的计税基础
                fixDr["HBQYJSBHBFZJSJC"] = data.HBFZJSJC;//合并企业接受被合并企业各项负债的计税基础
                fixDr["FQQRSR"] = data.FQQRDSR;
                fixDr["GZLL"] = data.GZLL;
                fixDr["FGQZFEGYJZ"] = data.FGQZFE_GY;//非股权支付额的公允价值
                fixHeadData.Rows.Add(fixDr);
                cellEntities.Add(new CellEntity { CellValue = fixHeadData, CellDataType = DataType.Table, ParameterName = "NB_QYHBBGB_TITLE" });
                #endregion
                #region 被合并企业信息
                //往东表格填充数据行
                List<SB_SDSNBA_CZ_QYHB_QYXXEntity> qyxxList = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX.ToList();
                // With no merged enterprises, one blank row keeps the LIST1 table from being
                // empty.
                if (qyxxList == null || qyxxList.Count == 0)
                {
                    DataRow dr = listData.NewRow();
                    dr["BHBQYMC"] = "";
                    dr["BHBQYNSSBH"] = "";
                    dr["BHBQYSSZGSWJG"] = "";
                    listData.Rows.Add(dr);
                }
                for (int i = 0; i < qyxxList.Count; i++)
                {
                    DataRow dr = listData.NewRow();
                    dr["BHBQYMC"] = qyxxList[i].BHBQYMC;
                    dr["BHBQYNSSBH"] = qyxxList[i].BHBNSRSBH;
                    dr["BHBQYSSZGSWJG"] = qyxxList[i].BHBSWJG;
                    listData.Rows.Add(dr);
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(listData);
                cellEntities.Add(new CellEntity { CellValue = ds.Tables[0], CellDataType = DataType.Table, ParameterName = "NB_QYHBBGB_LIST1" });
                #endregion
                #region 被合并企业股东信息
                //往西表格填充数据行
                List<SB_SDSNBA_CZ_QYHB_GDXXEntity> gdxxList = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX.ToList();
                // Same blank-row rule for the shareholder table; the blank row's ratio is "" with
                // no % sign.
                if (gdxxList == null || gdxxList.Count == 0)
                {
                    DataRow dr1 = listData1.NewRow();
                    dr1["BHBQYGDMC"] = "";
                    dr1["NSSBH"] = "";
                    dr1["CGBL"] = "";
                    dr1["BHBQYGDSWJG"] = "";
                    listData1.Rows.Add(dr1);
                }
                for (int i = 0; i < gdxxList.Count; i++)
                {
                    DataRow dr1 = listData1.NewRow();
                    dr1["BHBQYGDMC"] = gdxxList[i].BHBQYGDMC;
                    dr1["NSSBH"] = gdxxList[i].NSRSBH;
                    // CGBL gets a % sign appended, so a holding of 35.5 prints as "35.5%".
                    dr1["CGBL"] = gdxxList[i].CGBL + "%";
                    dr1["BHBQYGDSWJG"] = gdxxList[i].BHBSWJG;
                    listData1.Rows.Add(dr1);
                }
                DataSet ds1 = new DataSet();
                ds1.Tables.Add(listData1);
                cellEntities.Add(new CellEntity { CellValue = ds1.Tables[0], CellDataType = DataType.Table, ParameterName = "NB_QYHBBGB_LIST2" });
                #endregion
                #region 被合并企业股权资产信息
                List<SB_SDSNBA_CZ_QYHB_GQZCEntity> gqxxList = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC.ToList();
                // Same blank-row rule for the equity-asset table.
                if (gqxxList == null || gqxxList.Count == 0)
                {
                    DataRow dr1 = listData2.NewRow();
                    dr1["GDMC"] = "";
                    dr1["XMMC"] = "";
                    dr1["GYJZ"] = "";
                    dr1["JSJC"] = "";
                    listData2.Rows.Add(dr1);
                }
                for (int i = 0; i < gqxxList.Count; i++)
                {
                    DataRow dr1 = listData2.NewRow();
                    dr1["GDMC"] = gqxxList[i].GDMC;
                    dr1["XMMC"] = gqxxList[i].XMMC;
                    dr1["GYJZ"] = gqxxList[i].GYJZ;
                    dr1["JSJC"] = gqxxList[i].JSJC;
                    listData2.Rows.Add(dr1);
                }
                DataSet ds2 = new DataSet();
                ds2.Tables.Add(listData2);
                cellEntities.Add(new CellEntity { CellValue = ds2.Tables[0], CellDataType = DataType.Table, ParameterName = "NB_QYHBBGB_LIST3" });
                #endregion
                // The key must not already be in listReport, or Add throws ArgumentException.
                listReport.Add("企业重组所得税特殊性税务处理报告表(企业合并)", new PrintPreviewEntity
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Nb_qyhbbgb.rdlc",
                    CellEntities = cellEntities,
                    ReportName = "企业重组所得税特殊性税务处理报告表(企业合并)"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
