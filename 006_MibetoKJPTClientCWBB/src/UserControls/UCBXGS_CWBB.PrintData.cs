/*
 * Builds print-preview data for two insurance-company financial statements: the cash flow
 * statement (现金流量表) and the statement of changes in owners' equity (所有者权益变动表). Each Filltı method
 * copies the grid's bound rows into a typed DataTable and gathers header values as named string
 * parameters, with the table added last as a DATATABLE parameter. It then loads the report file
 * through AddRdlcToMemoryStream into the shared dReportStream dictionary, keyed by file path. Only
 * after that does it add a PrintPreviewEntity to the caller's dictionary and return that same
 * dictionary, so calls can be chained.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.CWBB.PrintWindow;
using static Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using System.Data;  //加载报表数据集名称空间
/*******************************************************************************
* 类 名 称：UCBXGS_CWBB
* 说    明：保险公司财务报表
*******************************************************************************/
namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    public partial class UCBXGS_CWBB : UserControl
    {

        #region 打印预览需要的数据
        /// <summary>
        /// 添加现金流量表到报表集合及字节流集合
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>        
        private Dictionary<string, PrintPreviewEntity> FilltiXJLLB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // If the grid is not bound to a List of exactly this entity type, the `as` cast
                // yields null and the loop below throws NullReferenceException on
                // listSubject.Count.
                List<BXGS_CWBB_XJLLBEntity> listSubject = rdgBXGS_CWBB_XJLLB.DataSource as List<BXGS_CWBB_XJLLBEntity>;
                CellEntity cellEntity;
                List<CellEntity> listCellEntity = new List<CellEntity>();

                DT_BXGS_CWBB_XJLLBDataTable DataTable = new DT_BXGS_CWBB_XJLLBDataTable();

                // XM1 and XM2 carry fixed column captions, "current period amount" and "prior
                // period amount", rather than values read from the screen.
                cellEntity = new CellEntity();
                cellEntity.ParameterName = "XM1";
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.CellValue = "本期金额";
                listCellEntity.Add(cellEntity);

                

                cellEntity = new CellEntity();
                cellEntity.ParameterName = "XM2";
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.CellValue = "上期金额";
                listCellEntity.Add(cellEntity);

                // LX is a fixed subtitle stating which kind of insurance company the layout
                // applies to.
                cellEntity = new CellEntity();
                cellEntity.ParameterName = "LX";
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.CellValue = "（适用执行企业会计准则的保险公司）";
                listCellEntity.Add(cellEntity);


                // These four header parameters are shared by both reports. Sssj keeps the label's
                // Content as an object, while Lrsj and Bzdw call ToString and so throw if their
                // label has no content.
                CellEntity cellEntity1 = new CellEntity();
                CellEntity cellEntity2 = new CellEntity();
                CellEntity cellEntity3 = new CellEntity();
                CellEntity cellEntity4 = new CellEntity();
                cellEntity1.ParameterName = "Sssj";
                cellEntity2.ParameterName = "Lrsj";
                cellEntity3.ParameterName = "Bbsj";
                cellEntity4.ParameterName = "Bzdw";
                cellEntity1.CellDataType = DataType.STRING;
                cellEntity2.CellDataType = DataType.STRING;
                cellEntity3.CellDataType = DataType.STRING;
                cellEntity4.CellDataType = DataType.STRING;
                cellEntity1.CellValue = lbSSQZ4.Content;
                cellEntity2.CellValue = lbCZBZSRZCB_LRRQ.Content.ToString();
                // Bbsj comes from the application-wide App.SelectedQYXX, so a company must already
                // be selected before printing or this line throws.
                cellEntity3.CellValue = App.SelectedQYXX.QYSH;
                cellEntity4.CellValue = lbCZBZSRZCB_BZDW.Content.ToString();
                listCellEntity.Add(cellEntity1);
                listCellEntity.Add(cellEntity2);
                listCellEntity.Add(cellEntity3);
                listCellEntity.Add(cellEntity4);

                // Produces one DataRow per grid row, in grid order, so the printed line order
                // matches the screen.
                for (int i = 0; i < listSubject.Count; i++)
                {
                    System.Data.DataRow dr = DataTable.NewRow();
                    dr["L1"] = listSubject[i].L1;
                    dr["L2"] = listSubject[i].L2;

                    //行次不为空时，才读取本期、上期金额
                    if (!string.IsNullOrEmpty(listSubject[i].L2))
                    {

                        dr["L3"] = listSubject[i].L3;
                        dr["L4"] = listSubject[i].L4;

                    }
                    else
                    {
                        // Amounts are blanked rather than copied. A heading row with an empty L2
                        // prints empty amount cells even if its L3 or L4 holds a value.
                        dr["L3"] = "";
                        dr["L4"] = "";
                    }
                    DataTable.Rows.Add(dr);

                }
                // The table is wrapped in a DataSet and passed as Tables[0]. Its parameter name is
                // the report file's base name with DS_ in place of Rp_.
                DataSet DataSet = new DataSet();
                DataSet.Tables.Add(DataTable);
                listCellEntity.Add(new CellEntity { CellDataType = DataType.DATATABLE, CellValue = DataSet.Tables[0], ParameterName = "DS_BXGS_CWBB_XJLLB" });
                // The path is relative to the application's base directory with Windows
                // separators, so the .rdlc file must ship under PrintWindow\CWBB beside the
                // executable.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_BXGS_CWBB_XJLLB.rdlc";

                //rdlc转内存流并添加到dictionary
                AddRdlcToMemoryStream(reportPath);

                // The dictionary key and ReportName are the same string. If the caller's
                // dictionary already holds this key, Add throws ArgumentException after the stream
                // has already been refreshed.
                listReport.Add("现金流量表", new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = listCellEntity, ReportName = "现金流量表" });
                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 添加所有者权益变动表到报表集合及字节流集合
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>        
        private Dictionary<string, PrintPreviewEntity> FilltiSYZQYBDB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // As in the cash flow method, a data source of any other type gives null here and
                // fails at the loop.
                List<BXGS_CWBB_SYZQYBDBEntity> listSubject = rdgBXGS_CWBB_SYZQYBDB.DataSource as List<BXGS_CWBB_SYZQYBDBEntity>;
                List<CellEntity> listCellEntity = new List<CellEntity>();

                DT_BXGS_CWBB_SYZQYBDBDataTable DataTable = new DT_BXGS_CWBB_SYZQYBDBDataTable();
                
                CellEntity cellEntity1 = new CellEntity();
                CellEntity cellEntity2 = new CellEntity();
                CellEntity cellEntity3 = new CellEntity();
                CellEntity cellEntity4 = new CellEntity();
                cellEntity1.ParameterName = "Sssj";
                cellEntity2.ParameterName = "Lrsj";
                cellEntity3.ParameterName = "Bbsj";
                cellEntity4.ParameterName = "Bzdw";
                cellEntity1.CellDataType = DataType.STRING;
                cellEntity2.CellDataType = DataType.STRING;
                cellEntity3.CellDataType = DataType.STRING;
                cellEntity4.CellDataType = DataType.STRING;
                // Header values here are read from lbSSQZ1 and the ZCFZB labels, not from the
                // labels used by the cash flow method.
                cellEntity1.CellValue = lbSSQZ1.Content;
                cellEntity2.CellValue = lbZCFZB_LRRQ.Content.ToString();
                cellEntity3.CellValue = App.SelectedQYXX.QYSH;
                cellEntity4.CellValue = lbZCFZB_BZDW.Content.ToString();
                listCellEntity.Add(cellEntity1);
                listCellEntity.Add(cellEntity2);
                listCellEntity.Add(cellEntity3);
                listCellEntity.Add(cellEntity4);

                // All sixteen columns are copied for every row with no empty-row check, so blank
                // cells print exactly as the entities hold them.
                for (int i = 0; i < listSubject.Count; i++)
                {
                    System.Data.DataRow dr = DataTable.NewRow();
                    dr["L1"] = listSubject[i].L1;
                    dr["L2"] = listSubject[i].L2;
                    dr["L3"] = listSubject[i].L3;
                    dr["L4"] = listSubject[i].L4;
                    dr["L5"] = listSubject[i].L5;
                    dr["L6"] = listSubject[i].L6;
                    dr["L7"] = listSubject[i].L7;
                    dr["L8"] = listSubject[i].L8;
                    dr["L9"] = listSubject[i].L9;
                    dr["L10"] = listSubject[i].L10;
                    dr["L11"] = listSubject[i].L11;
                    dr["L12"] = listSubject[i].L12;
                    dr["L13"] = listSubject[i].L13;
                    dr["L14"] = listSubject[i].L14;
                    dr["L15"] = listSubject[i].L15;
                    dr["L16"] = listSubject[i].L16;
                    DataTable.Rows.Add(dr);

                }
                DataSet DataSet = new DataSet();
                DataSet.Tables.Add(DataTable);
                // Added last, after the four string parameters, under the name
                // DS_BXGS_CWBB_SYZQYBDB.
                listCellEntity.Add(new CellEntity { CellDataType = DataType.DATATABLE, CellValue = DataSet.Tables[0], ParameterName = "DS_BXGS_CWBB_SYZQYBDB" });
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_BXGS_CWBB_SYZQYBDB.rdlc";

                //rdlc转内存流并添加到dictionary
                AddRdlcToMemoryStream(reportPath);

                // Keyed by the report's display name; a second call with the same dictionary
                // throws on the duplicate key.
                listReport.Add("所有者权益变动表", new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = listCellEntity, ReportName = "所有者权益变动表" });
                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// rdlc文件转内存流并添加到流集合中，供打印使用
        /// </summary>
        /// <param name="ReportPath"></param>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // dReportStream is a field of this partial class shared by all report methods,
                // keyed by full file path. Both branches re-read the file, so a later call for the
                // same path replaces the earlier stream instead of reusing it.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }

            }
            catch (Exception)
            {
                // Rethrows without altering the stack trace. A failure in PrintCommon.GetRdlc
                // stops the calling Filltı method before it adds its PrintPreviewEntity.
                throw;
            }
        }
    }
}
