/*
 * Builds print-preview entries for the BG114 report set and wraps five query calls to the GLYWWLNB
 * service. Each FillReport method reloads its RDLC template into the shared dReportStream
 * dictionary, keyed by file path. Most of them also copy the grid rows that are not marked deleted
 * into a typed print DataTable. Each then collects header values from text boxes as CellEntity
 * parameters and adds one PrintPreviewEntity, under a fixed report name, to the dictionary the
 * caller passes in. That same dictionary is returned, so several FillReport calls can fill one
 * preview set. The query methods open a new service client for each call and pass the control's
 * userEntity along with the filter entity.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;
using System.Data;
using Exception = System.Exception;
using Mibeto.KJPT.Client.Server.GLYWWLNBService;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
namespace Mibeto.KJPT.Client.AssetReport {
  public partial class DeclarationReportControl {
    #region 打印
    //--------------------报表预览------------------------
    //报表预览，根据传递过来的数据源动态生成报表
    private Dictionary<string, PrintPreviewEntity> FillReportBG114011(Dictionary<string, PrintPreviewEntity> listReport) {
      // Fills the English country-distribution report from fundStatementDetailGrid. The year
      // header is printed as typed, not parsed as a date.
      try {
        // The path is built by plain concatenation onto the application base directory, so the
        // template file must sit under PrintWindow\RDLCReports beside the executable. The same
        // string is both the dReportStream key and the entry's ReportPath, which keeps the two
        // lookups in step.
        string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G114011.rdlc";
        // Add is used only on first use and the indexer afterwards, because Add throws on a
        // duplicate key. Each preview therefore re-reads the file and replaces the earlier stream.
        if (!dReportStream.ContainsKey(reportPath)) {
          dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
        } else {
          dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
        }

        List<CellEntity> cells = new List<CellEntity>();
        // Rows whose state is DELETE are still held by the grid's DataSource, so they are filtered
        // out here and do not print.
        List<M_SB_GN2016_YSFBBEntity> entitys = fundStatementDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();

        GLYWWL.PrintWindow.dsPrintGLYWWL.DT_GLBBG114010_1DataTable dtGLBBG114010_1 = new GLYWWL.PrintWindow.dsPrintGLYWWL.DT_GLBBG114010_1DataTable();
        //打印
        int index = 1;
        foreach (M_SB_GN2016_YSFBBEntity item in entitys) {
          DataRow drGLBBG114010_1 = dtGLBBG114010_1.NewRow();
          drGLBBG114010_1["HC"] = index;
          // The country code is turned into a display name before printing. Several column names
          // differ from the entity's property names (SRFGLF from SRFGL, BNDJTDQYSDS from JTQYSDS,
          // LCSY from CLSY), so renaming on either side breaks this mapping.
          string gjdq = GetjxNameForExport(item.GJDQ);//国家或地区
          drGLBBG114010_1["GJDQ"] = gjdq;
          drGLBBG114010_1["SRFGLF"] = item.SRFGL;
          drGLBBG114010_1["SRGLF"] = item.SRGLF;
          drGLBBG114010_1["SRZJ"] = item.SRZJ;
          drGLBBG114010_1["SQLR"] = item.SQLR;
          drGLBBG114010_1["YJNQYSDS"] = item.YJNQYSDS;
          drGLBBG114010_1["BNDJTDQYSDS"] = item.JTQYSDS;
          drGLBBG114010_1["ZCZB"] = item.ZCZB;
          drGLBBG114010_1["LCSY"] = item.CLSY;
          drGLBBG114010_1["GYRS"] = item.GYRS;
          drGLBBG114010_1["YXZC"] = item.YXZC;
          dtGLBBG114010_1.Rows.Add(drGLBBG114010_1);
          index++;
        }
        // The variable names do not match what they carry. htxx holds the KJND value taken from
        // txtHJNDEn, and kjnd holds JTMC.
        CellEntity htxx = new CellEntity();
        htxx.ParameterName = "KJND";
        htxx.CellDataType = DataType.StringType;
        htxx.CellValue = txtHJNDEn.Text;
        cells.Add(htxx);
        CellEntity kjnd = new CellEntity();
        kjnd.ParameterName = "JTMC";
        kjnd.CellDataType = DataType.StringType;
        kjnd.CellValue = txtJTMCEn.Text;
        cells.Add(kjnd);
        // The table goes in as a TableType cell named DT_GLBBG114010_1. FillReportBG114010 passes
        // the same table type as DS_GLBBG114010_1, so keep each name as written.
        cells.Add(new CellEntity { CellValue = dtGLBBG114010_1, CellDataType = DataType.TableType, ParameterName = "DT_GLBBG114010_1" });
        // The dictionary key is fixed and equals ReportName. Calling this method twice on the same
        // dictionary makes Add throw ArgumentException.
        listReport.Add("营业收入、税收和经营活动国别分布表(英文)", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cells, ReportName = "营业收入、税收和经营活动国别分布表(英文)" });
        return listReport;
      } catch (Exception ex) {
        throw ex;
      }
    }
    private Dictionary<string, PrintPreviewEntity> FillReportBG114010(Dictionary<string, PrintPreviewEntity> listReport) {
      // Chinese-form counterpart of FillReportBG114011. It reads fundStatementGrid with the same
      // column mapping, but prints the period as a date range.
      try {
        string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G114010.rdlc";
        if (!dReportStream.ContainsKey(reportPath)) {
          dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
        } else {
          dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
        }

        List<CellEntity> cells = new List<CellEntity>();
        List<M_SB_GN2016_YSFBBEntity> entitys = fundStatementGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();

        GLYWWL.PrintWindow.dsPrintGLYWWL.DT_GLBBG114010_1DataTable dtGLBBG114010_1 = new GLYWWL.PrintWindow.dsPrintGLYWWL.DT_GLBBG114010_1DataTable();
        //打印
        int index = 1;
        foreach (M_SB_GN2016_YSFBBEntity item in entitys) {
          DataRow drGLBBG114010_1 = dtGLBBG114010_1.NewRow();
          drGLBBG114010_1["HC"] = index;
          string gjdq = GetjxNameForExport(item.GJDQ);//国家或地区
          drGLBBG114010_1["GJDQ"] = gjdq;
          drGLBBG114010_1["SRFGLF"] = item.SRFGL;
          drGLBBG114010_1["SRGLF"] = item.SRGLF;
          drGLBBG114010_1["SRZJ"] = item.SRZJ;
          drGLBBG114010_1["SQLR"] = item.SQLR;
          drGLBBG114010_1["YJNQYSDS"] = item.YJNQYSDS;
          drGLBBG114010_1["BNDJTDQYSDS"] = item.JTQYSDS;
          drGLBBG114010_1["ZCZB"] = item.ZCZB;
          drGLBBG114010_1["LCSY"] = item.CLSY;
          drGLBBG114010_1["GYRS"] = item.GYRS;
          drGLBBG114010_1["YXZC"] = item.YXZC;
          dtGLBBG114010_1.Rows.Add(drGLBBG114010_1);
          index++;
        }
        CellEntity xsrq = new CellEntity();
        xsrq.ParameterName = "KJND";
        xsrq.CellDataType = DataType.StringType;
        // The period prints only when both boxes are filled. For example, 2016-01-01 and
        // 2016-12-31 give "2016年01月01日至2016年12月31日". If either box is empty, the value is a single
        // space. Text that Convert.ToDateTime cannot parse under the current culture raises
        // FormatException, which escapes through the catch.
        if (txtG114010NDQ.Text != string.Empty && txtG114010NDZ.Text != string.Empty) {
          xsrq.CellValue = Convert.ToDateTime(txtG114010NDQ.Text).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(txtG114010NDZ.Text).ToString("yyyy年MM月dd日");
        } else {
          xsrq.CellValue = " ";
        }
        cells.Add(xsrq);
        CellEntity jtmc = new CellEntity();
        jtmc.ParameterName = "JTMC";
        jtmc.CellDataType = DataType.StringType;
        jtmc.CellValue = txtJTMC.Text;
        cells.Add(jtmc);
        // This report receives its table under the DS_ prefix, unlike the English variant's DT_.
        cells.Add(new CellEntity { CellValue = dtGLBBG114010_1, CellDataType = DataType.TableType, ParameterName = "DS_GLBBG114010_1" });
        listReport.Add("营业收入、税收和经营活动国别分布表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cells, ReportName = "营业收入、税收和经营活动国别分布表" });
        return listReport;
      } catch (Exception ex) {
        throw ex;
      }
    }
    private Dictionary<string, PrintPreviewEntity> FillReportBG114021(Dictionary<string, PrintPreviewEntity> listReport) {
      // Fills the English member-entity list from ownerCapitalDetailGrid, with year and group name
      // taken from the G114021 text boxes.
      try {
        string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G114021.rdlc";
        if (!dReportStream.ContainsKey(reportPath)) {
          dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
        } else {
          dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
        }

        List<CellEntity> cells = new List<CellEntity>();
        List<M_SB_GN2016_CYSTMDEntity> entitys = ownerCapitalDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();

        GLYWWL.PrintWindow.dsPrintGLYWWL.DT_GLBBG114020_1DataTable dtGLBBG114020_1 = new GLYWWL.PrintWindow.dsPrintGLYWWL.DT_GLBBG114020_1DataTable();
        //打印

        int index = 1;
        foreach (M_SB_GN2016_CYSTMDEntity item in entitys) {
          DataRow drGLBBG114020_1 = dtGLBBG114020_1.NewRow();
          drGLBBG114020_1["HC"] = index;
          string gjdq = GetjxNameForExport(item.GJDQ);//国家或地区
          drGLBBG114020_1["GJDQ"] = gjdq;
          // The member name comes from STMC and the registration place from STZCDZ. The remaining
          // columns are activity flags.
          drGLBBG114020_1["CYSTMC"] = item.STMC;
          drGLBBG114020_1["CYSTZCCLD"] = item.STZCDZ;
          // Each flag prints 否 only when the value equals false. Every other value prints 是, which
          // includes null if the property is a nullable bool.
          drGLBBG114020_1["YF"] = item.YF == false ? "否" : "是";
          drGLBBG114020_1["CYHGLWXZC"] = item.CYGLWXZC == false ? "否" : "是";
          drGLBBG114020_1["CG"] = item.CG == false ? "否" : "是";
          drGLBBG114020_1["SCZZ"] = item.SCZZ == false ? "否" : "是";
          drGLBBG114020_1["XSSCYXHFX"] = item.XSSCYXFX == false ? "否" : "是";
          drGLBBG114020_1["XZGLHZCFW"] = item.XZGLZFZC == false ? "否" : "是";
          drGLBBG114020_1["XFGLFTGLW"] = item.LWFW == false ? "否" : "是";
          drGLBBG114020_1["JTNBRZ"] = item.JTNBRZ == false ? "否" : "是";
          drGLBBG114020_1["JRFW"] = item.JRFW == false ? "否" : "是";
          drGLBBG114020_1["BX"] = item.BX == false ? "否" : "是";
          drGLBBG114020_1["CYGFHQTQYGJ"] = item.CYGFHQTQYSY == false ? "否" : "是";
          drGLBBG114020_1["FYYQY"] = item.FYYQY == false ? "否" : "是";
          drGLBBG114020_1["QT"] = item.QT == false ? "否" : "是";
          dtGLBBG114020_1.Rows.Add(drGLBBG114020_1);
          index++;
        }
        // The parameter names carry a 2 suffix (KJND2, JTMC2) for this report pair, unlike the
        // plain names used by the G11401x reports.
        CellEntity htxx = new CellEntity();
        htxx.ParameterName = "KJND2";
        htxx.CellDataType = DataType.StringType;
        htxx.CellValue = txtHJNDEnG114021.Text;
        cells.Add(htxx);
        CellEntity kjnd = new CellEntity();
        kjnd.ParameterName = "JTMC2";
        kjnd.CellDataType = DataType.StringType;
        kjnd.CellValue = txtJTMCG114021.Text;
        cells.Add(kjnd);
        cells.Add(new CellEntity { CellValue = dtGLBBG114020_1, CellDataType = DataType.TableType, ParameterName = "DT_GLBBG114020_1" });
        listReport.Add("跨国集团成员实体名单（英文）", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cells, ReportName = "跨国集团成员实体名单（英文）" });
        return listReport;
      } catch (Exception ex) {
        throw ex;
      }
    }
    private Dictionary<string, PrintPreviewEntity> FillReportBG114020(Dictionary<string, PrintPreviewEntity> listReport) {
      // Chinese-form member-entity list built from ownerCapitalGrid. It has the same flag mapping
      // as FillReportBG114021, but a date-range period and a DS_ table name.
      try {
        string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G114020.rdlc";
        if (!dReportStream.ContainsKey(reportPath)) {
          dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
        } else {
          dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
        }

        List<CellEntity> cells = new List<CellEntity>();
        List<M_SB_GN2016_CYSTMDEntity> entitys = ownerCapitalGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();

        GLYWWL.PrintWindow.dsPrintGLYWWL.DT_GLBBG114020_1DataTable dtGLBBG114020_1 = new GLYWWL.PrintWindow.dsPrintGLYWWL.DT_GLBBG114020_1DataTable();
        //打印

        int index = 1;
        foreach (M_SB_GN2016_CYSTMDEntity item in entitys) {
          DataRow drGLBBG114020_1 = dtGLBBG114020_1.NewRow();
          drGLBBG114020_1["HC"] = index;
          // The country column here is filled with the name looked up from item.GJDQ.
          string gjdq = GetjxName(item.GJDQ);//国家或地区
          drGLBBG114020_1["GJDQ"] = gjdq;
          drGLBBG114020_1["CYSTMC"] = item.STMC;
          drGLBBG114020_1["CYSTZCCLD"] = item.STZCDZ;
          drGLBBG114020_1["YF"] = item.YF == false ? "否" : "是";
          drGLBBG114020_1["CYHGLWXZC"] = item.CYGLWXZC == false ? "否" : "是";
          drGLBBG114020_1["CG"] = item.CG == false ? "否" : "是";
          drGLBBG114020_1["SCZZ"] = item.SCZZ == false ? "否" : "是";
          drGLBBG114020_1["XSSCYXHFX"] = item.XSSCYXFX == false ? "否" : "是";
          drGLBBG114020_1["XZGLHZCFW"] = item.XZGLZFZC == false ? "否" : "是";
          drGLBBG114020_1["XFGLFTGLW"] = item.LWFW == false ? "否" : "是";
          drGLBBG114020_1["JTNBRZ"] = item.JTNBRZ == false ? "否" : "是";
          drGLBBG114020_1["JRFW"] = item.JRFW == false ? "否" : "是";
          drGLBBG114020_1["BX"] = item.BX == false ? "否" : "是";
          drGLBBG114020_1["CYGFHQTQYGJ"] = item.CYGFHQTQYSY == false ? "否" : "是";
          drGLBBG114020_1["FYYQY"] = item.FYYQY == false ? "否" : "是";
          drGLBBG114020_1["QT"] = item.QT == false ? "否" : "是";
          dtGLBBG114020_1.Rows.Add(drGLBBG114020_1);
          index++;
        }
        CellEntity xsrq = new CellEntity();
        xsrq.ParameterName = "KJND2";
        xsrq.CellDataType = DataType.StringType;
        // The date-range rule matches FillReportBG114010: both boxes must be filled, or the value
        // becomes a single space.
        if (txtG114020NDQ.Text != string.Empty && txtG114020NDZ.Text != string.Empty) {
          xsrq.CellValue = Convert.ToDateTime(txtG114020NDQ.Text).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(txtG114020NDZ.Text).ToString("yyyy年MM月dd日");
        } else {
          xsrq.CellValue = " ";
        }
        cells.Add(xsrq);
        CellEntity jtmc = new CellEntity();
        jtmc.ParameterName = "JTMC2";
        jtmc.CellDataType = DataType.StringType;
        jtmc.CellValue = txtJTMCG114020.Text;
        cells.Add(jtmc);
        cells.Add(new CellEntity { CellValue = dtGLBBG114020_1, CellDataType = DataType.TableType, ParameterName = "DS_GLBBG114020_1" });
        listReport.Add("跨国集团成员实体名单", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cells, ReportName = "跨国集团成员实体名单" });
        return listReport;
      } catch (Exception ex) {
        throw ex;
      }
    }
    private Dictionary<string, PrintPreviewEntity> FillReportBG114031(Dictionary<string, PrintPreviewEntity> listReport) {
      // The additional-notes report has no table. It passes only three string parameters, with the
      // SM free text taken unchanged from txtG114031SM.
      try {
        string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G114031.rdlc";
        if (!dReportStream.ContainsKey(reportPath)) {
          dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
        } else {
          dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
        }

        List<CellEntity> cells = new List<CellEntity>();
        CellEntity htxx = new CellEntity();
        htxx.ParameterName = "KJND3";
        htxx.CellDataType = DataType.StringType;
        htxx.CellValue = txtHJNDG114031.Text;
        cells.Add(htxx);
        CellEntity kjnd = new CellEntity();
        kjnd.ParameterName = "JTMC3";
        kjnd.CellDataType = DataType.StringType;
        kjnd.CellValue = txtJTMCG114031.Text;
        cells.Add(kjnd);
        CellEntity sm = new CellEntity();
        sm.ParameterName = "SM";
        sm.CellDataType = DataType.StringType;
        sm.CellValue = txtG114031SM.Text;
        cells.Add(sm);
        listReport.Add("附加说明表（英文）", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cells, ReportName = "附加说明表（英文）" });
        return listReport;
      } catch (Exception ex) {
        throw ex;
      }
    }
    private Dictionary<string, PrintPreviewEntity> FillReportBG114030(Dictionary<string, PrintPreviewEntity> listReport) {
      // Chinese-form additional-notes report. It uses the same three parameters as
      // FillReportBG114031, but KJND3 is a formatted date range here.
      try {
        string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G114030.rdlc";
        if (!dReportStream.ContainsKey(reportPath)) {
          dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
        } else {
          dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
        }

        List<CellEntity> cells = new List<CellEntity>();
        CellEntity htxx = new CellEntity();
        htxx.ParameterName = "KJND3";
        htxx.CellDataType = DataType.StringType;
        // As in the other Chinese forms, an empty start or end box yields a single space, and
        // unparsable text throws.
        if (txtG114030NDQ.Text != string.Empty && txtG114030NDZ.Text != string.Empty) {
          htxx.CellValue = Convert.ToDateTime(txtG114030NDQ.Text).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(txtG114030NDZ.Text).ToString("yyyy年MM月dd日");
        } else {
          htxx.CellValue = " ";
        }
        cells.Add(htxx);
        CellEntity kjnd = new CellEntity();
        kjnd.ParameterName = "JTMC3";
        kjnd.CellDataType = DataType.StringType;
        kjnd.CellValue = txtJTMCG114030.Text;
        cells.Add(kjnd);
        CellEntity sm = new CellEntity();
        sm.ParameterName = "SM";
        sm.CellDataType = DataType.StringType;
        sm.CellValue = txtG114030SM.Text;
        cells.Add(sm);
        listReport.Add("附加说明表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cells, ReportName = "附加说明表" });
        return listReport;
      } catch (Exception ex) {
        throw ex;
      }
    }
    /// <summary>
    /// 获取嵌入的Rdlc流，当读取不到的时候抛出异常
    /// </summary>
    /// <param name="reportName">Rdlc嵌入资源的全名</param>
    /// <returns>file stream</returns>
    private MemoryStream GetRdlc(string reportName) {
      try {
        // This method looks up a manifest resource name embedded in the executing assembly, not a
        // file path. The FillReport methods above get their templates from files through
        // PrintCommon.GetRdlc instead.
        System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
        // An unknown name makes GetManifestResourceStream return null, so the Load below fails and
        // the exception reaches the caller.
        Stream stream = a.GetManifestResourceStream(reportName);

        XmlDocument doc = new XmlDocument();
        // With no resolver, Load fetches no external DTDs or entities that the document refers to.
        doc.XmlResolver = null;
        doc.Load(stream);

        // The XML is re-serialised and encoded as UTF-8. The returned MemoryStream starts at
        // position 0 and no longer depends on the resource stream.
        return new MemoryStream(Encoding.UTF8.GetBytes(doc.InnerXml));
      } catch (Exception ex) {
        throw ex;
      }
    }

    #endregion
    #region 服务端接口
    public List<SB_GN2016_GLHZBTEntity> ScreenSB_GN2016_GLHZBT(SB_GN2016_GLHZBTEntity entity) {
      // A new service client is created for each call and disposed when the using block ends, so
      // no connection is kept between queries.
      try {
        using (GLYWWLNBServiceClient proxy = Mibeto.KJPT.Client.Commons.Common.GenerateGLYWWLNBServiceClient()) {
          // The current userEntity is sent with every query along with the filter entity.
          SB_GN2016_GLHZBTEntity[] enums = proxy.ScreenSB_GN2016_GLHZBT(userEntity, entity);
          // A null result from the service is returned as null, not as an empty list, so callers
          // must check for null before enumerating.
          if (enums != null)
            return enums.ToList();
          return null;
        }
      } catch (Exception ex) {
        throw ex;
      }
    }
    public List<SB_GN2016_CBBTEntity> ScreenSB_GN2016_CBBT(SB_GN2016_CBBTEntity entity) {
      // Same pattern as ScreenSB_GN2016_GLHZBT: a per-call client, userEntity plus filter, and
      // null passed through.
      try {
        using (GLYWWLNBServiceClient proxy = Mibeto.KJPT.Client.Commons.Common.GenerateGLYWWLNBServiceClient()) {
          SB_GN2016_CBBTEntity[] enums = proxy.ScreenSB_GN2016_CBBT(userEntity, entity);
          if (enums != null)
            return enums.ToList();
          return null;
        }
      } catch (Exception ex) {
        throw ex;
      }
    }
    public List<SB_GN2016_CWZKGBBTEntity> ScreenSB_GN2016_CWZKGBBT(SB_GN2016_CWZKGBBTEntity entity) {
      // Same per-call client and null pass-through, for the CWZKGBBT entities.
      try {
        using (GLYWWLNBServiceClient proxy = Mibeto.KJPT.Client.Commons.Common.GenerateGLYWWLNBServiceClient()) {
          SB_GN2016_CWZKGBBTEntity[] enums = proxy.ScreenSB_GN2016_CWZKGBBT(userEntity, entity);
          if (enums != null)
            return enums.ToList();
          return null;
        }
      } catch (Exception ex) {
        throw ex;
      }
    }
    public List<SB_GN2016_CWZKHBBTEntity> ScreenSB_GN2016_CWZKHBBT(SB_GN2016_CWZKHBBTEntity entity) {
      // Same per-call client and null pass-through, for the CWZKHBBT entities.
      try {
        using (GLYWWLNBServiceClient proxy = Mibeto.KJPT.Client.Commons.Common.GenerateGLYWWLNBServiceClient()) {
          SB_GN2016_CWZKHBBTEntity[] enums = proxy.ScreenSB_GN2016_CWZKHBBT(userEntity, entity);
          if (enums != null)
            return enums.ToList();
          return null;
        }
      } catch (Exception ex) {
        throw ex;
      }
    }
    public List<SB_GN2016TBXZEntity> ScreenSB_GN2016TBXZ(SB_GN2016TBXZEntity entity) {
      // Same per-call client and null pass-through, for the TBXZ entities.
      try {
        using (GLYWWLNBServiceClient proxy = Mibeto.KJPT.Client.Commons.Common.GenerateGLYWWLNBServiceClient()) {
          SB_GN2016TBXZEntity[] enums = proxy.ScreenSB_GN2016TBXZ(userEntity, entity);
          if (enums != null)
            return enums.ToList();
          return null;
        }
      } catch (Exception ex) {
        throw ex;
      }
    }
    #endregion
  }
}
