/*
 * Builds print-preview entries for three reorganization special-tax-treatment reports: the
 * debt-restructuring variant, the general report and the enterprise-merger variant. Each method
 * fills typed DataTables from the reorganization data held by ReorgWindow.SaveNBSDS, or from an
 * entity passed in, and wraps each table as a CellEntity under a parameter name. It then calls
 * AddRdlcToMemoryStream with the report's rdlc path and adds a PrintPreviewEntity to the caller's
 * dictionary under a fixed title. Each method returns the same dictionary it was given. Because
 * each title key is fixed, calling the same method twice on one dictionary makes Dictionary.Add
 * throw ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Markup;
using Mibeto.KJPT.Client.AnnualIncomeTax.Windows;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using DataType = Mibeto.KJPT.ClientEntity.DataType;


namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl, IComponentConnector, IStyleConnector
    {
        /// <summary>
        /// Fills the debt-restructuring variant with two party tables, built from the ZWCZ_WQ and
        /// ZWCZ_ZQ entries, and one title row. The title row is built from the first ZWCZ_BT entry,
        /// two ReorgWindow check boxes and the ZWCZ_MX line items.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillNb_qyczsdstsxswclbgb(Dictionary<string, PrintPreviewEntity> listReport,
            string SSQQ, string SSQZ)
        {
            // Collects the CellEntity parameters in the order they are added; the method adds
            // three, one per table.
            var list = new List<CellEntity>();
            PrintWindow.dsAnnualIncomeTax.TitleDataTable titleData = new PrintWindow.dsAnnualIncomeTax.TitleDataTable();
            PrintWindow.dsAnnualIncomeTax.ListDataTable data = new PrintWindow.dsAnnualIncomeTax.ListDataTable();
            PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1DataTable data1 = new PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1DataTable();
            #region 
            //获取企业重组所得税特殊性税务处理报告表重组信息 将债务人部分加入报告
            var reportSDS = ReorgWindow.SaveNBSDS;

            var zwczList = reportSDS.listSB_SDSNBA_CZ_ZWCZ_WQ;
            // With no entries, one row of empty strings is still added, so the table handed over
            // always has at least one row; QYMC is empty in every row either way.
            if (zwczList.Length == 0)
            {
                DataRow dr = data.NewRow();
                dr["QYMC"] = "";
                dr["ZWRMC"] = string.Empty;
                dr["ZWRNSRSBH"] = string.Empty;
                dr["ZWRSSSWJG"] = string.Empty;
                data.Rows.Add(dr);
            }
            foreach (SB_SDSNBA_CZ_ZWCZ_WQEntity item in zwczList)
            {
                DataRow dr = data.NewRow();
                dr["QYMC"] = "";
                dr["ZWRMC"] = item.ZWRMC;
                dr["ZWRNSRSBH"] = item.ZWRSBH;
                dr["ZWRSSSWJG"] = item.ZWRSSZGSWJG;
                data.Rows.Add(dr);
            }

            // Each table goes into its own new DataSet, and Tables[0] is that same table instance,
            // which is what CellValue receives.
            DataSet SqzzyqkDataSet = new DataSet();
            SqzzyqkDataSet.Tables.Add(data);
            list.Add(new CellEntity()
            {
                CellDataType = DataType.Table,
                CellValue = SqzzyqkDataSet.Tables[0],
                ParameterName = "NB_QYCZSDSTSXSWCLBGBZWCZ_LIST"
            });

            // The second party list fills the LIST1 table; its ZQR columns take each entry's
            // ZWRMC, ZWRSBH and ZWRSSZGSWJG properties, with the same single blank row when the
            // list is empty.
            var zqr = reportSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ;
            if (zqr.Length == 0)
            {
                DataRow dr = data1.NewRow();
                dr["ZQRMC"] = string.Empty;
                dr["ZQRNSRSBH"] = string.Empty;
                dr["ZQRSSSWJG"] = string.Empty;
                data1.Rows.Add(dr);
            }
            foreach (var item in zqr)
            {
                DataRow dr = data1.NewRow();
                dr["ZQRMC"] = item.ZWRMC;
                dr["ZQRNSRSBH"] = item.ZWRSBH;
                dr["ZQRSSSWJG"] = item.ZWRSSZGSWJG;
                data1.Rows.Add(dr);
            }

            DataSet SqzzyqkDataSet1 = new DataSet();
            SqzzyqkDataSet1.Tables.Add(data1);
            list.Add(new CellEntity()
            {
                CellDataType = DataType.Table,
                CellValue = SqzzyqkDataSet1.Tables[0],
                ParameterName = "NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1"
            });
            #endregion

            // Each line item is identified by its XMMC1, XMMC2 and XMMC3 label text and carries up
            // to two amounts, XMJE1 and XMJE2.
            var itemReport = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX;

             
            // One title row gathers every header value; any column that no branch below sets stays
            // DBNull in the printed row.
            DataRow drtitle = titleData.NewRow();
            // ZWRCZYWZMJZ is taken only from the first BT entry and is left unset when BT is
            // empty.
            if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT.Length > 0)
            {
                drtitle["ZWRCZYWZMJZ"] = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT[0].ZMJZ; //债务人重组业务账面净值 
            }
            // IsChecked is a nullable bool, so .Value throws InvalidOperationException when a
            // check box is in the null state; otherwise the label is prefixed with a ticked or an
            // empty box character.
            drtitle["ZWCZFS1"] = ReorgWindow.cbCZSD.IsChecked.Value ? "☑重组所得超过应纳税所得额50%" : "□重组所得超过应纳税所得额50%";//重组所得超过应纳税所得额50%
            drtitle["ZWCZFS2"] = ReorgWindow.cbZZG.IsChecked.Value ? "☑债转股" : "□债转股"; //债转股

            // Matching uses exact label text: XMMC1 is compared untrimmed, while XMMC2 and XMMC3
            // are trimmed in every case except the first. An item that matches no case is ignored,
            // and when two items match the same case, the later one overwrites the earlier values.
            foreach (SB_SDSNBA_CZ_ZWCZ_MXEntity item in itemReport)//遍历每一组，将数据填入报表
            {
                #region 赋值

                //一、债务人重组业务涉及的债务计税基础 ZWRMC 
                //0 债务人重组业务涉及的债务计税基础（1）
                //1 其中：①应付账款计税基础
                if (item.XMMC1 == "债务人重组业务涉及的债务计税基础（1）" && item.XMMC3 == "其中：①应付账款计税基础")
                {
                    // The first sub-item row also carries the group amount in XMJE1, written to
                    // ZWRMC, while XMJE2 holds the sub-item amount.
                    drtitle["ZWRMC"] = item.XMJE1;
                    drtitle["YFZJSJC"] = item.XMJE2;
                }

                //0 债务人重组业务涉及的债务计税基础（1）
                //1 其中：②其他应付款计税基础
                if (item.XMMC1 == "债务人重组业务涉及的债务计税基础（1）" && item.XMMC3.Trim() == "②其他应付款计税基础")
                {
                    // Only XMJE2 is used for the remaining sub-items of the first group; their
                    // XMJE1 is not read.
                    drtitle["QTYFKJSJC"] = item.XMJE2;
                }

                //0 债务人重组业务涉及的债务计税基础（1）
                //1 其中：③借款计税基础
                if (item.XMMC1 == "债务人重组业务涉及的债务计税基础（1）" && item.XMMC3.Trim() == "③借款计税基础")
                {
                    drtitle["JKJSJC"] = item.XMJE2;
                }

                //0 债务人重组业务涉及的债务计税基础（1）
                //1 其中：④其他债务计税基础 
                if (item.XMMC1 == "债务人重组业务涉及的债务计税基础（1）" && item.XMMC3.Trim() == "④其他债务计税基础")
                {
                    drtitle["QTZWJSJC"] = item.XMJE2;
                }


                //二、除债转股方式外的债务重组
                //0 除债转股方式外的债务重组
                //1 其中：①现金
                if (item.XMMC1 == "除债转股方式外的债务重组" && item.XMMC3.Trim() == "其中：①现金")
                {
                    // In the same way, the cash row carries the second group's amount in XMJE1,
                    // written to ZQRMC, and the cash amount in XMJE2.
                    drtitle["ZQRMC"] = item.XMJE1;
                    drtitle["XJ"] = item.XMJE2;
                }

                //0 除债转股方式外的债务重组
                //1 其中：②银行存款
                if (item.XMMC1 == "除债转股方式外的债务重组" && item.XMMC3.Trim() == "②银行存款")
                {
                    drtitle["YHCK"] = item.XMJE2;
                }

                //0 除债转股方式外的债务重组
                //1 其中：③非货币资产 
                if (item.XMMC1 == "除债转股方式外的债务重组" && item.XMMC3.Trim() == "③非货币资产")
                {
                    drtitle["FHBZC"] = item.XMJE2;
                }

                //0 除债转股方式外的债务重组
                //1 其中：④其他
                if (item.XMMC1 == "除债转股方式外的债务重组" && item.XMMC3.Trim() == "④其他")
                {
                    drtitle["QT"] = item.XMJE2;
                }

                //0 除债转股方式外的债务重组
                //2 债务人债务重组所得（3）=（1）-（2）
                if (item.XMMC1 == "除债转股方式外的债务重组" && item.XMMC2.Trim() == "债务人债务重组所得（3）=（1）-（2）")
                {
                    // This case matches on XMMC2 instead of XMMC3, and only XMJE1 is copied.
                    drtitle["ZWRZWCZSD"] = item.XMJE1;
                }


                //0 除债转股方式外的债务重组
                //2 债务人本年度应纳税所得额
                //3 债务重组所得占本年度应纳税所得额的比重%
                if (item.XMMC1 == "除债转股方式外的债务重组" && item.XMMC2.Trim() == "债务人本年度应纳税所得额" &&
                    item.XMMC3.Trim() == "债务重组所得占本年度应纳税所得额的比重%")
                {
                    // This row supplies two figures at once: XMJE1 fills ZWRBNDYNSSDE and XMJE2
                    // fills the percentage column ZWCZSDBZ.
                    drtitle["ZWRBNDYNSSDE"] = item.XMJE1;
                    drtitle["ZWCZSDBZ"] = item.XMJE2;
                }
                
                //三、债转股方式的债务重组 
                //0 债转股方式的债务重组
                //2 债权人债转股后所拥有的股权占债务人全部股权比例%
                //3 债转股取得股权的公允价值（4）
                if (item.XMMC1 == "债转股方式的债务重组" && item.XMMC2.Trim() == "债权人债转股后所拥有的股权占债务人全部股权比例%" &&
                    item.XMMC3.Trim() == "债转股取得股权的公允价值（4）")
                {
                    // Both XMMC2 and XMMC3 must match here; XMJE1 goes to ZQRZZGHBL and XMJE2 to
                    // ZZGGYJZ.
                    drtitle["ZQRZZGHBL"] =item.XMJE1;
                    drtitle["ZZGGYJZ"] = item.XMJE2;
                }
                
                //0 债转股方式的债务重组
                //2 债权人原债权的计税基础（即股权的计税基础）
                //3 债务人暂不确认的债务重组所得（5）=（1）-（4）
                if (item.XMMC1 == "债转股方式的债务重组" && item.XMMC2.Trim() == "债权人原债权的计税基础（即股权的计税基础）" &&
                    item.XMMC3.Trim() == "债务人暂不确认的债务重组所得（5）=（1）-（4）")
                {
                    // The last case follows the same two-label rule, filling ZQRYZQJSJC from XMJE1
                    // and ZWRZBQRSD from XMJE2.
                    drtitle["ZQRYZQJSJC"] = item.XMJE1;
                    drtitle["ZWRZBQRSD"] = item.XMJE2;
                }
                #endregion
            }
              

            // The row is added only after the loop, so every matched value is already set, and the
            // title table always holds exactly one row.
            titleData.Rows.Add(drtitle);

            DataSet SqzzyqkDataSet2 = new DataSet();
            SqzzyqkDataSet2.Tables.Add(titleData);
            list.Add(new CellEntity()
            {
                CellDataType = DataType.Table,
                CellValue = SqzzyqkDataSet2.Tables[0],
                ParameterName = "NB_QYCZSDSTSXSWCLBGBZWCZ_TITLE"
            });

            //报表链接地址
            string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Nb_qyczsdstsxswclbgb.rdlc";
            // The layout path is built from the application base directory, so the rdlc file must
            // sit under PrintWindow\SDSNBRdlc\AnnualIncomeTax beside the executable.
            AddRdlcToMemoryStream(ReportPath);

            // The dictionary key and ReportName are the same title, and a second Add with this key
            // throws ArgumentException.
            listReport.Add("企业重组所得税特殊性税务处理报告表(债务重组)", new PrintPreviewEntity()
            {
                ReportPath = ReportPath,
                CellEntities = list,
                ReportName = "企业重组所得税特殊性税务处理报告表(债务重组)"
            });
            // Returns the caller's dictionary with one more entry; no copy is made.
            return listReport;

        }


        /// <summary>
        /// Fills the general report's single title row from the CLBG entity passed in, instead of
        /// reading ReorgWindow.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillNb_tsxclbgb(SB_SDSNBA_CZ_CLBGEntity data, Dictionary<string, PrintPreviewEntity> listReport,
            string SSQQ, string SSQZ)
        {
            try
            {

                var list = new List<CellEntity>();

                PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGB_TITLEDataTable titleData = new PrintWindow.dsAnnualIncomeTax.NB_QYCZSDSTSXSWCLBGB_TITLEDataTable();

                #region 展示
                // Selected options get the filled-circle prefix and the others get the empty
                // circle, so every option label is printed either way.
                string check = "●";
                string disabled = "○";

                DataRow dr = titleData.NewRow();
                dr["NSRMC"] = data.NSRMC;//纳税人名称
                dr["NSRSBH"] = data.NSRSBH;//纳税人识别号
                dr["DWDZ"] = data.DWDZ;//地址
                dr["CWFZR"] = data.CWFZR;//财务负责人
                dr["ZGSWJG"] = data.ZGSWJGBM;//主管税务机关
                dr["LXDH"] = data.LXDH;//联系电话
                // CZR goes through Convert.ToDateTime: a null value gives DateTime.MinValue, and a
                // value that cannot be converted throws, which leaves this method through the
                // catch. Month and day are zero-padded by the format.
                dr["CZ"] = "重组日：" + Convert.ToDateTime(data.CZR).ToString("yyyy年MM月dd日") + "     重组业务开始年度：" + data.CZYWKSND + "年     重组业务完成年度：" + data.CZYWWCND + "年";//重组日 年度          
                // At most one of these six transaction types is marked, the one whose label equals
                // CZJYLX; a CZJYLX matching none of them leaves all six unmarked.
                dr["ISFLXSGB"] = (data.CZJYLX == "法律形式改变") ? check + "法律形式改变" : disabled + "法律形式改变";//法律形式改变
                dr["ISZFCZ"] = (data.CZJYLX == "债务重组") ? check + "债务重组" : disabled + "债务重组";//债务重组
                dr["ISGQSG"] = (data.CZJYLX == "股权收购") ? check + "股权收购" : disabled + "股权收购";//股权收购
                dr["ISZCSG"] = (data.CZJYLX == "资产收购") ? check + "资产收购" : disabled + "资产收购";//资产收购
                dr["ISHB"] = (data.CZJYLX == "合并") ? check + "合并" : disabled + "合并";//合并           
                dr["ISFL"] = (data.CZJYLX == "分立") ? check + "分立" : disabled + "分立";//分立     
                // Each party option compares DSFLX to its own label. The four acquirer and
                // transferor options also require CZJYLX to be share or asset acquisition, so a
                // mismatched pair leaves them unmarked.
                dr["ISZWR"] = (data.DSFLX == "债务人") ? check + "债务人" : disabled + "债务人";//债务人
                dr["ISZQR"] = (data.DSFLX == "债权人") ? check + "债权人" : disabled + "债权人";//债权人
                dr["ISSGF"] = (data.DSFLX == "股权收购收购方" && data.CZJYLX == "股权收购") ? check + "收购方" : disabled + "收购方";//收购方
                dr["ISZRF"] = (data.DSFLX == "股权收购转让方" && data.CZJYLX == "股权收购") ? check + "转让方" : disabled + "转让方";//转让方
                dr["ISBSGQY"] = (data.DSFLX == "资产收购被收购企业") ? check + "被收购企业" : disabled + "被收购企业";//被收购企业
                dr["ISSGF2"] = (data.DSFLX == "资产收购收购方" && data.CZJYLX == "资产收购") ? check + "收购方" : disabled + "收购方";//收购方
                dr["ISZRF2"] = (data.DSFLX == "资产收购转让方" && data.CZJYLX == "资产收购") ? check + "转让方" : disabled + "转让方";//转让方
                dr["ISHBQY"] = (data.DSFLX == "合并企业") ? check + "合并企业" : disabled + "合并企业";//合并企业
                dr["ISBHBQY"] = (data.DSFLX == "被合并企业") ? check + "被合并企业" : disabled + "被合并企业";//被合并企业
                dr["ISBHBQYGD"] = (data.DSFLX == "被合并企业股东") ? check + "被合并企业股东" : disabled + "被合并企业股东";//被合并企业股东
                dr["ISFLQY"] = (data.DSFLX == "分立企业") ? check + "分立企业" : disabled + "分立企业";//分立企业
                dr["ISBFLQY"] = (data.DSFLX == "被分立企业") ? check + "被分立企业" : disabled + "被分立企业";//被分立企业
                dr["ISBFLQYGD"] = (data.DSFLX == "被分立企业股东") ? check + "被分立企业股东" : disabled + "被分立企业股东";//被分立企业股东


                // Each condition flag counts 0 as not met and any other value as met. TJER and
                // TJSI also append a ratio, so a nonzero flag with ratio 50 gives check + "比例" +
                // 50 + "%".
                dr["TJYI"] = (data.TSXSWCL_1 == 0) ? disabled : check;
                dr["TJER"] = (data.TSXSWCL_2 == 0) ? disabled : (check + "比例" + data.TSXSWCL_2_BL + "%");
                dr["TJSAN"] = (data.TSXSWCL_3 == 0) ? disabled : check;
                dr["TJSI"] = (data.TSXSWCL_4 == 0) ? disabled : (check + "比例" + data.TSXSWCL_5_BL + "%");
                dr["TJWU"] = (data.TSXSWCL_5 == 0) ? disabled : check;


                titleData.Rows.Add(dr);


                // The table is passed directly here, with no wrapping DataSet as in the
                // debt-restructuring method.
                list.Add(new CellEntity()
                {
                    CellValue = titleData,
                    CellDataType = DataType.Table,
                    ParameterName = "NB_QYCZSDSTSXSWCLBGB_TITLE"
                });

                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Nb_tsxclbgb.rdlc";

                AddRdlcToMemoryStream(ReportPath);
                #endregion



                // As in the other methods, a repeat call with the same dictionary fails on this
                // fixed key.
                listReport.Add("企业重组所得税特殊性税务处理报告表", new PrintPreviewEntity()
                {
                    ReportPath = ReportPath,
                    CellEntities = list,
                    ReportName = "企业重组所得税特殊性税务处理报告表"
                });


                return listReport;
            }
            catch (Exception ex) { throw ex; }

        }


        /// <summary>
        /// Fills the enterprise-merger variant from ReorgWindow.SaveNBSDS: one title row from the
        /// first QYHB_BT entry and three list tables, built from the QYXX, GDXX and GQZC entries.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillNb_qyhbbgb(Dictionary<string, PrintPreviewEntity> listReport,
           string SSQQ, string SSQZ)
        {
            try
            {
                var list = new List<CellEntity>();
                PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_TITLEDataTable titleData = new PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_TITLEDataTable();
                PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_LIST1DataTable data = new PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_LIST1DataTable();
                PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_LIST2DataTable data1 = new PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_LIST2DataTable();
                PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_LIST3DataTable data2 = new PrintWindow.dsAnnualIncomeTax.NB_QYHBBGB_LIST3DataTable(); 

                                                                                                                                 
                // Indexing the first entry throws when the header collection is empty, so at least
                // one BT entry must exist before this report can be built.
                SB_SDSNBA_CZ_QYHB_BTEntity headerData = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT[0];
                //1.合并企业基本情况表

                DataRow drLoad = titleData.NewRow();
                drLoad["HBQYMC"] = headerData.HBQYMC;//合并企业名称 

                drLoad["HBQYNSSBH"] = headerData.HBQYSH;//合并企业纳税识别号 
                drLoad["HBQYSSZGSWJG"] = headerData.HBQYSWJG;//合并企业所属主管税务机关 
                drLoad["HBJYZFZE"] = headerData.HBJYZFZE;//交易支付总额 
                drLoad["GQZFEGYJZ"] = headerData.GQZFE_GY;//股权支付额公允价值 
                // SFHB equal to 0 ticks the "no" box and any other value ticks "yes"; both columns
                // are always written, so exactly one of them appears ticked.
                if (headerData.SFHB == 0)
                {

                    drLoad["ISTYKZNO"] = "☑否"; //是否适用递延纳税政策 否 
                    drLoad["ISTYKZYES"] = "□是"; //是否适用递延纳税政策 是 
                }
                else
                {
                    drLoad["ISTYKZNO"] = "□否"; //是否适用递延纳税政策 否 
                    drLoad["ISTYKZYES"] = "☑是"; //是否适用递延纳税政策 是 


                }

                drLoad["BHBQYSQKSE"] = headerData.MBDKSE;//被合并企业清算损益（计提减值准备）总额
                drLoad["BHBQYZCYJSJC"] = headerData.BHBZCYJSJC;//被合并企业重组日资产原计税基础（减计值准备以前）
                drLoad["BHBQYFZYJSJC"] = headerData.BHBFZYJSJC;//被合并企业重组日负债原计税基础（减计值准备以前）
                drLoad["WQRZCSS"] = headerData.WQRDZCSS;//完全弥补重组日账面可抵补亏损额
                // The loss-offset period is plain text joined from KSNX and JSNX; if they are
                // empty, the separator text still prints.
                drLoad["BHBQYYHSYQX"] = headerData.KSNX + "年 至 " + headerData.JSNX + "年";//被合并企业亏损弥补年限
                drLoad["GQZFEBL"] = headerData.ZFZEBL;//股权支付额比例
                drLoad["GQZFEYJSJC"] = headerData.GQZFE_JS;//股权支付额原计税基础
                drLoad["FGQZFEYJSJC"] = headerData.FGQZFE_JS;//非股权支付额原计税基础
                drLoad["FGQZFDTZCZRSD"] = headerData.ZRSDHSS;//非股权支付对应的重组日收购企业账面转让所得或损失
                drLoad["BHBQYJZCGYJZ"] = headerData.JZCGYJZ;//被合并企业股东重组日持有的被合并企业的净资产公允价值
                drLoad["BHBQYKSXE"] = headerData.KSDXE;//被合并企业按照适用特殊性税务处理原则计算的当年可弥补亏损额
                drLoad["HBQYJSBHBJSJC"] = headerData.HBZCYJSJC;//合并企业接受的被合并企业重组日资产的原计税基础
                drLoad["HBQYJSBHBFZJSJC"] = headerData.HBFZJSJC;//合并企业接受的被合并企业重组日负债的原计税基础
                drLoad["FQQRSR"] = headerData.FQQRDSR;//其中适用分期确认所得的金额 
                drLoad["GZLL"] = headerData.GZLL;//可弥补延续年限内，预计每年企业取得的应纳税所得额(亏损)的金额 
                drLoad["FGQZFEGYJZ"] = headerData.FGQZFE_GY;//非股权支付额公允价值 
                titleData.Rows.Add(drLoad);



                //2.被合并企业及被合并企业股东情况
                //被合并企业
                var hbqyList = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX.ToList();
                // An empty list still adds one blank row, so LIST1 never reaches the report
                // without rows.
                if (hbqyList == null || hbqyList.Count == 0)
                {
                    DataRow drhbqy = data.NewRow();
                    drhbqy["BHBQYMC"] = "";
                    drhbqy["BHBQYNSSBH"] = "";
                    drhbqy["BHBQYSSZGSWJG"] = "";
                    data.Rows.Add(drhbqy);
                }
                for (int i = 0; i < hbqyList.Count; i++)
                {
                    DataRow drhbqy = data.NewRow();
                    drhbqy["BHBQYMC"] = hbqyList[i].BHBQYMC;
                    drhbqy["BHBQYNSSBH"] = hbqyList[i].BHBNSRSBH;
                    drhbqy["BHBQYSSZGSWJG"] = hbqyList[i].BHBSWJG;
                    data.Rows.Add(drhbqy);
                }
                // 被合并企业股东
                var hbqygbList = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX.ToList();
                // The shareholder table follows the same rule: an empty list gives a single blank
                // row.
                if (hbqygbList == null || hbqygbList.Count == 0)
                {
                    DataRow drhbqy = data1.NewRow();
                    drhbqy["BHBQYGDMC"] = "";
                    drhbqy["NSSBH"] = "";
                    drhbqy["CGBL"] = "";
                    drhbqy["BHBQYGDSWJG"] = "";
                    data1.Rows.Add(drhbqy);
                }
                for (int i = 0; i < hbqygbList.Count; i++)
                {
                    DataRow drhbqy = data1.NewRow();
                    drhbqy["BHBQYGDMC"] = hbqygbList[i].BHBQYGDMC;
                    drhbqy["NSSBH"] = hbqygbList[i].NSRSBH;
                    // CGBL is stored as text with a percent sign appended, so 30 becomes "30%";
                    // the blank row leaves CGBL empty without the sign.
                    drhbqy["CGBL"] = hbqygbList[i].CGBL + "%";
                    drhbqy["BHBQYGDSWJG"] = hbqygbList[i].BHBSWJG;
                    data1.Rows.Add(drhbqy);
                }





                //3.被合并企业合并企业股权支付换取的被合并企业股权情况表
                var gqzcList = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC.ToList();
                // The equity-payment table also falls back to one blank row; GYJZ and JSJC are
                // blank strings in that row.
                if (gqzcList == null || gqzcList.Count == 0)
                {
                    DataRow drgqzcList = data2.NewRow();
                    drgqzcList["GDMC"] = "";
                    drgqzcList["XMMC"] = "";
                    drgqzcList["GYJZ"] = "";
                    drgqzcList["JSJC"] = "";
                    data2.Rows.Add(drgqzcList);
                }
                for (int i = 0; i < gqzcList.Count; i++)
                {
                    DataRow drgqzcList = data2.NewRow();
                    drgqzcList["GDMC"] = gqzcList[i].GDMC;
                    drgqzcList["XMMC"] = gqzcList[i].XMMC;
                    drgqzcList["GYJZ"] = gqzcList[i].GYJZ;
                    drgqzcList["JSJC"] = gqzcList[i].JSJC;
                    data2.Rows.Add(drgqzcList);
                }

                // All four tables are passed directly, each under its own ParameterName, in title,
                // LIST1, LIST2, LIST3 order.
                list.Add(new CellEntity()
                {
                    CellValue = titleData,
                    CellDataType = DataType.Table,
                    ParameterName = "NB_QYHBBGB_TITLE"
                });
                list.Add(new CellEntity()
                {
                    CellValue = data,
                    CellDataType = DataType.Table,
                    ParameterName = "NB_QYHBBGB_LIST1"
                });
                list.Add(new CellEntity()
                {
                    CellValue = data1,
                    CellDataType = DataType.Table,
                    ParameterName = "NB_QYHBBGB_LIST2"
                });
                list.Add(new CellEntity()
                {
                    CellValue = data2,
                    CellDataType = DataType.Table,
                    ParameterName = "NB_QYHBBGB_LIST3"
                });

                // Same base-directory rule as the other layouts: Nb_qyhbbgb.rdlc must be deployed
                // under that folder.
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBRdlc\\AnnualIncomeTax\\Nb_qyhbbgb.rdlc";
                AddRdlcToMemoryStream(ReportPath);
                // Add is the last step before returning, so a failure earlier in the method, such
                // as an empty header collection, leaves listReport unchanged.
                listReport.Add("企业重组所得税特殊性税务处理报告表(企业合并)", new PrintPreviewEntity()
                {
                    ReportPath = ReportPath,
                    CellEntities = list,
                    ReportName = "企业重组所得税特殊性税务处理报告表(企业合并)"
                });

                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

      
    }
}
