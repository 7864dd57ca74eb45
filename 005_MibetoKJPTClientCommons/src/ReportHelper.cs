/*
 * Builds WPF report grids from an XML description and also produces that XML from table-control
 * entities loaded by the data layers. GenerateXML and GenerateXMLFromAccess write a "<name>XML"
 * root holding a TbodyStyle section, a HeaderAndFooterStyle section and a rows section named after
 * the table. GetTbodyStyleAndFormula, GetHeaderAndfFooterStyle and GetTemplate read those same
 * sections back, and the GenerateForm overloads combine them into a grid, apply merged cells and
 * record the grid in the static dLoadingReports dictionary. Other helpers build the label rows
 * above a grid, filling captions from App.SelectedQYXX, the static ZJGMC/ZJGSH fields and
 * report-period data, and look up a report's filing status.
 */
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Reflection;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Xml;
using System.Globalization;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows;
using System.Data;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.GeneralEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表辅助类
    /// </summary>
    public class ReportHelper
    {
        /// <summary>
        /// Process-wide registry of generated grids, keyed by userControlName. Three GenerateForm
        /// variants call Dictionary.Add without checking, so building a second grid under a name
        /// already present throws ArgumentException. The list-bound ReportDataGrid overload skips
        /// the add instead. Nothing in this class removes entries, so a name stays taken until
        /// other code clears it.
        /// </summary>
        public static Dictionary<string, UserControl> dLoadingReports = new Dictionary<string, UserControl>();

        /// <summary>
        /// 根据指定模版生成表单
        /// </summary>
        /// <typeparam name="T">报表实体</typeparam>
        /// <param name="templateName">模版文件名</param>
        /// <param name="userControlName">表单名称</param>
        /// <param name="strXML">XML</param>
        /// <param name="ReportIsReadOnly">是否只读</param>
        /// <returns>自定义控件</returns>
        public static ReportDataGrid<T> GenerateForm<T>(string templateName
            , string userControlName
            , string strXML,
            bool ReportIsReadOnly)
        {
            try
            {
                // The table-body settings are parsed first because the grid constructor needs
                // them, and the same entity later supplies the MergeCells string.
                TbodyStyleAndFormulaEntity tbodyStyleAndFormula = GetTbodyStyleAndFormula(templateName, strXML);
                ReportDataGrid<T> dg = new ReportDataGrid<T>(tbodyStyleAndFormula, ReportIsReadOnly, userControlName);

                // Registration happens before any layout work, so a duplicate name fails here and
                // no grid is returned; a later failure (for example a bad merge entry) leaves the
                // half-built grid registered.
                dLoadingReports.Add(userControlName, dg);

                dg.Margin = new Thickness(2, 0, 0, 0);
                dg.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                dg.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                // Header and footer definitions come from the same XML string and arrive sorted
                // numerically by SequenceNumber.
                dg.AddHeaderAndFooter(GetHeaderAndfFooterStyle(templateName, strXML), ReportIsReadOnly);
                // The data rows are the template rows stored in the XML itself, built by
                // reflection into T and sorted numerically by their ID property.
                dg.DataBinding(GetTemplate<T>(templateName, strXML));

                //设置合并单元格
                if (!string.IsNullOrEmpty(tbodyStyleAndFormula.MergeCells))
                {
                    // Entries are separated by '|' and each has the form "col,row:col,row" giving
                    // the start and end cells. For example "0,1:2,1|3,0:3,2" produces two merges:
                    // column 0 to 2 on row 1, and rows 0 to 2 in column 3. A malformed or empty
                    // entry (such as one left by a trailing '|') throws while converting, and the
                    // whole call fails.
                    string[] arrayMergeCells = tbodyStyleAndFormula.MergeCells.Split('|');

                    GridPointEntity bp;
                    GridPointEntity ep;

                    foreach (string mergecells in arrayMergeCells)
                    {
                        bp = new GridPointEntity();
                        // The number before the comma is the column and the one after it is the
                        // row, for both points.
                        bp.ColumnPoint = Convert.ToInt32((mergecells.Split(':')[0]).Split(',')[0]);
                        bp.RowPoint = Convert.ToInt32((mergecells.Split(':')[0]).Split(',')[1]);

                        ep = new GridPointEntity();
                        ep.ColumnPoint = Convert.ToInt32((mergecells.Split(':')[1]).Split(',')[0]);
                        ep.RowPoint = Convert.ToInt32((mergecells.Split(':')[1]).Split(',')[1]);

                        // Each merge is requested after DataBinding has run, one call per entry,
                        // always with true as the third argument.
                        dg.MergeCells(bp, ep, true);
                    }
                }

                return dg;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据指定模版生成表单
        /// </summary>
        /// <typeparam name="T">报表实体</typeparam>
        /// <param name="templateName">模版文件名</param>
        /// <param name="userControlName">表单名称</param>
        /// <param name="strXML">XML</param>
        /// <returns>自定义控件</returns>
        public static ReportDataGridNew<T> GenerateFormNew<T>(string templateName
            , string userControlName
            , string strXML,
            bool IsReadOnly)
        {
            try
            {
                TbodyStyleAndFormulaEntity tbodyStyleAndFormula = GetTbodyStyleAndFormula(templateName, strXML);
                // Same pipeline as GenerateForm, but it builds the ReportDataGridNew type, and its
                // header/footer call takes no read-only flag.
                ReportDataGridNew<T> dg = new ReportDataGridNew<T>(tbodyStyleAndFormula, IsReadOnly, userControlName);

                // Unconditional Add: a second grid with the same userControlName throws
                // ArgumentException before anything else is configured.
                dLoadingReports.Add(userControlName, dg);

                dg.Margin = new Thickness(2, 0, 0, 0);
                dg.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                dg.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                // Unlike the ReportDataGrid path, the read-only flag is given only to the
                // constructor, not to AddHeaderAndFooter.
                dg.AddHeaderAndFooter(GetHeaderAndfFooterStyle(templateName, strXML));
                dg.DataBinding(GetTemplate<T>(templateName, strXML));

                //设置合并单元格
                if (!string.IsNullOrEmpty(tbodyStyleAndFormula.MergeCells))
                {
                    // Same "col,row:col,row|..." format as in GenerateForm; e.g. "1,0:1,3" merges
                    // column 1 from row 0 to row 3.
                    string[] arrayMergeCells = tbodyStyleAndFormula.MergeCells.Split('|');

                    GridPointEntity bp;
                    GridPointEntity ep;

                    foreach (string mergecells in arrayMergeCells)
                    {
                        bp = new GridPointEntity();
                        bp.ColumnPoint = Convert.ToInt32((mergecells.Split(':')[0]).Split(',')[0]);
                        bp.RowPoint = Convert.ToInt32((mergecells.Split(':')[0]).Split(',')[1]);

                        ep = new GridPointEntity();
                        ep.ColumnPoint = Convert.ToInt32((mergecells.Split(':')[1]).Split(',')[0]);
                        ep.RowPoint = Convert.ToInt32((mergecells.Split(':')[1]).Split(',')[1]);

                        dg.MergeCells(bp, ep, true);
                    }
                }

                return dg;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据指定模版生成表单
        /// </summary>
        /// <typeparam name="T">报表实体</typeparam>
        /// <param name="templateName">模版文件名</param>
        /// <param name="userControlName">表单名称</param>
        /// <param name="strXML">XML</param>
        /// <param name="listDataSource">数据源</param>
        /// <param name="ReportIsReadOnly">是否只读</param>
        /// <returns>自定义控件</returns>
        public static ReportDataGrid<T> GenerateForm<T>(string templateName
            , string userControlName
            , string strXML
            , List<T> listDataSource,
            bool ReportIsReadOnly)
        {
            try
            {
                TbodyStyleAndFormulaEntity tbodyStyleAndFormula = GetTbodyStyleAndFormula(templateName, strXML);
                // This overload binds a caller-supplied list rather than the template rows stored
                // in the XML; GetTemplate is not called here.
                ReportDataGrid<T> dg = new ReportDataGrid<T>(tbodyStyleAndFormula, ReportIsReadOnly, userControlName);

                // The only variant that tolerates an existing name: when the key is present, the
                // dictionary keeps the earlier grid and the new dg is returned without being
                // registered.
                if (!dLoadingReports.ContainsKey(userControlName))
                {
                    dLoadingReports.Add(userControlName, dg);
                }
                dg.Margin = new Thickness(2, 0, 0, 0);
                dg.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                dg.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                dg.AddHeaderAndFooter(GetHeaderAndfFooterStyle(templateName, strXML), ReportIsReadOnly);


                // Per-control decimal-digit overrides are added before DataBinding so they are
                // already in place when the data is bound; the key and digit count are taken as
                // written.
                if (userControlName == "QYSDSNB_FZJG_2014_ZB")
                {
                    dg.dDecimalDigits.Add("QYSDSNB_4_33", 6);
                }

                // Two further controls get their own single override, chosen by exact match on
                // userControlName; any other name adds nothing here.
                switch (userControlName)
                {
                    case "MSBSDSNBA107041":
                        dg.dDecimalDigits.Add("MSBSDSNBA107041_4_24", 4);
                        break;
                    case "MSBSDSNBA107042":
                        dg.dDecimalDigits.Add("MSBSDSNBA107042_9_24", 10);
                        break;
                }

                // The caller's list is bound as is; its order is not changed here, unlike the
                // template path, which sorts by ID.
                dg.DataBinding(listDataSource);

                //设置合并单元格
                if (!string.IsNullOrEmpty(tbodyStyleAndFormula.MergeCells))
                {
                    // Same '|'-separated "col,row:col,row" merge list parsed for each of the four
                    // variants.
                    string[] arrayMergeCells = tbodyStyleAndFormula.MergeCells.Split('|');

                    GridPointEntity bp;
                    GridPointEntity ep;

                    foreach (string mergecells in arrayMergeCells)
                    {
                        bp = new GridPointEntity();
                        bp.ColumnPoint = Convert.ToInt32((mergecells.Split(':')[0]).Split(',')[0]);
                        bp.RowPoint = Convert.ToInt32((mergecells.Split(':')[0]).Split(',')[1]);

                        ep = new GridPointEntity();
                        ep.ColumnPoint = Convert.ToInt32((mergecells.Split(':')[1]).Split(',')[0]);
                        ep.RowPoint = Convert.ToInt32((mergecells.Split(':')[1]).Split(',')[1]);

                        dg.MergeCells(bp, ep, true);
                    }
                }

                return dg;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据指定模版生成表单
        /// </summary>
        /// <typeparam name="T">报表实体</typeparam>
        /// <param name="templateName">模版文件名</param>
        /// <param name="userControlName">表单名称</param>
        /// <param name="strXML">XML</param>
        /// <param name="listDataSource">数据源</param>
        /// <returns>自定义控件</returns>
        public static ReportDataGridNew<T> GenerateFormNew<T>(string templateName
            , string userControlName
            , string strXML
            , List<T> listDataSource,
            bool ReportIsReadOnly)
        {
            try
            {
                TbodyStyleAndFormulaEntity tbodyStyleAndFormula = GetTbodyStyleAndFormula(templateName, strXML);
                // List-bound ReportDataGridNew variant; its overrides differ from the
                // ReportDataGrid overload by lacking the MSBSDSNBA107042 case.
                ReportDataGridNew<T> dg = new ReportDataGridNew<T>(tbodyStyleAndFormula, ReportIsReadOnly, userControlName);

                // Unconditional Add, so unlike the list-bound ReportDataGrid overload a repeated
                // userControlName throws here.
                dLoadingReports.Add(userControlName, dg);

                dg.Margin = new Thickness(2, 0, 0, 0);
                dg.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                dg.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                dg.AddHeaderAndFooter(GetHeaderAndfFooterStyle(templateName, strXML));

                // Same override as in the ReportDataGrid overload for this control name,
                // registered before binding.
                if (userControlName == "QYSDSNB_FZJG_2014_ZB")
                {
                    dg.dDecimalDigits.Add("QYSDSNB_4_33", 6);
                }

                // Only the MSBSDSNBA107041 override is registered here; MSBSDSNBA107042 gets no
                // extra entry on this path.
                switch (userControlName)
                {
                    case "MSBSDSNBA107041":
                        dg.dDecimalDigits.Add("MSBSDSNBA107041_4_24", 4);
                        break;
                }

                // Binds the supplied list directly; merges below are applied afterward.
                dg.DataBinding(listDataSource);


                //设置合并单元格
                if (!string.IsNullOrEmpty(tbodyStyleAndFormula.MergeCells))
                {
                    // Merge list parsing is identical to the other three builders.
                    string[] arrayMergeCells = tbodyStyleAndFormula.MergeCells.Split('|');

                    GridPointEntity bp;
                    GridPointEntity ep;

                    foreach (string mergecells in arrayMergeCells)
                    {
                        bp = new GridPointEntity();
                        bp.ColumnPoint = Convert.ToInt32((mergecells.Split(':')[0]).Split(',')[0]);
                        bp.RowPoint = Convert.ToInt32((mergecells.Split(':')[0]).Split(',')[1]);

                        ep = new GridPointEntity();
                        ep.ColumnPoint = Convert.ToInt32((mergecells.Split(':')[1]).Split(',')[0]);
                        ep.RowPoint = Convert.ToInt32((mergecells.Split(':')[1]).Split(',')[1]);

                        dg.MergeCells(bp, ep, true);
                    }
                }

                return dg;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据 RGB 格式字符串返回颜色
        /// </summary>
        /// <param name="ColorName">RGB 格式字符串</param>
        /// <returns>Color 对象</returns>
        public static Color ToColor(string ColorName)
        {
            try
            {
                // Replace removes every '#', not only the leading one, before the remaining text
                // is parsed as hexadecimal. A null ColorName throws NullReferenceException here.
                if (ColorName.StartsWith("#"))
                {
                    ColorName = ColorName.Replace("#", string.Empty);
                }
                // Parsed into a 32-bit int, so at most eight hex digits fit; "FFFFFFFF" parses to
                // -1 and the byte extraction below still yields 255 for each channel.
                int colorValue = int.Parse(ColorName, NumberStyles.HexNumber);
                // Six digits mean RGB with no alpha, so the top byte is forced to 0xFF (opaque).
                // Eight digits are read as AARRGGBB as given; any other length keeps whatever
                // alpha the bits produce, e.g. "F00" gives A=0, R=0, G=15, B=0.
                if (ColorName.Length == 6)
                {
                    colorValue |= unchecked((int)0xFF000000);
                }

                // Each channel is one byte of colorValue, highest byte first. Example: "#3366CC"
                // becomes 0xFF3366CC, so A=255, R=51, G=102, B=204.
                return new Color
                {
                    A = Convert.ToByte((colorValue >> 24) & 255),
                    R = Convert.ToByte((colorValue >> 16) & 255),
                    G = Convert.ToByte((colorValue >> 8) & 255),
                    B = Convert.ToByte((colorValue >> 0) & 255)
                };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据模板编码获取回执模板路径及书签
        /// </summary>
        /// <param name="receiptNumber">回执模板编码</param>
        /// <param name="templatePath">模板路径</param>
        /// <param name="listBookmark">书签集合</param>
        public static void GetReceiptTemplate(string receiptNumber, ref string templatePath, ref List<UC_SQNRGLEntity> listBookmark)
        {
            UC_SQMBGLBLL uc_SQMBGLBLL;
            UC_SQMBGLEntity UC_SQMBGLEntity;
            List<UC_SQMBGLEntity> listSQMBGL;
            UC_SQNRGLBLL uc_SQNRGLBLL;
            UC_SQNRGLEntity uc_SQNRGLEntity;

            try
            {
                // Looks up the receipt template record by its code, restricted to QYBZ = 1.
                uc_SQMBGLBLL = new UC_SQMBGLBLL();
                UC_SQMBGLEntity = new UC_SQMBGLEntity();
                UC_SQMBGLEntity.MBBM = receiptNumber;
                UC_SQMBGLEntity.QYBZ = 1;

                listSQMBGL = uc_SQMBGLBLL.ScreenUC_SQMBGL(UC_SQMBGLEntity);

                // When no template matches, both ref parameters are left exactly as the caller
                // passed them.
                if (listSQMBGL.Count > 0)
                {
                    // The incoming templatePath is used as a subfolder name, not replaced
                    // outright. Example: templatePath "ABC" and WJLJ "r.doc" yield BaseDirectory +
                    // "ReceiptTemplate\ABC\r.doc". Only the first matching template record is
                    // used.
                    templatePath = AppDomain.CurrentDomain.BaseDirectory + "ReceiptTemplate\\" + templatePath + "\\" + listSQMBGL[0].WJLJ;
                    uc_SQNRGLBLL = new UC_SQNRGLBLL();
                    uc_SQNRGLEntity = new UC_SQNRGLEntity();
                    // Bookmarks are filtered by the template's primary key ZJ and the same QYBZ =
                    // 1 flag; the list returned replaces whatever the caller passed in.
                    uc_SQNRGLEntity.F_SQMBGL_ZJ = listSQMBGL[0].ZJ;
                    uc_SQNRGLEntity.QYBZ = 1;
                    listBookmark = uc_SQNRGLBLL.ScreenUC_SQNRGL(uc_SQNRGLEntity);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据表名获取报表页眉页脚样式
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="strXML">XML</param>
        /// <returns>页眉页脚样式列表</returns>
        public static List<ReportHeaderAndFooterEntity> GetHeaderAndfFooterStyle(string tableName, string strXML)
        {
            try
            {
                List<ReportHeaderAndFooterEntity> list = new List<ReportHeaderAndFooterEntity>();
                XmlDocument xmlDoc = new XmlDocument();
                // The whole XML string is parsed anew on every call; the generators and
                // GenerateForm call the three readers separately, so one string is parsed up to
                // three times per form.
                xmlDoc.LoadXml(strXML);
                // The XPath is relative to the document node, so the root element must be named
                // tableName + "XML" as GenerateXML writes it. If the section is missing,
                // SelectSingleNode returns null and the loop below throws NullReferenceException.
                XmlNode xnRoot = xmlDoc.SelectSingleNode(tableName + "XML/HeaderAndFooterStyle");

                foreach (XmlNode xn in xnRoot.ChildNodes)
                {
                    // Whitespace and comment nodes are skipped; each element child (a Row) becomes
                    // one entity with its own CellPropertiesEntity.
                    if (xn.NodeType == XmlNodeType.Element)
                    {
                        ReportHeaderAndFooterEntity entity = new ReportHeaderAndFooterEntity();
                        CellPropertiesEntity cell = new CellPropertiesEntity();

                        foreach (XmlNode item in xn.ChildNodes)
                        {
                            // Child elements are matched by exact, case-sensitive name; names not
                            // listed, such as the TableName element the generator writes, are
                            // ignored.
                            switch (item.Name)
                            {
                                case "SequenceNumber":
                                    entity.SequenceNumber = item.InnerText;
                                    break;
                                case "HeaderName":
                                    entity.HeaderName = item.InnerText;
                                    break;
                                case "ModelName":
                                    entity.ModelName = item.InnerText;
                                    break;
                                case "SustainingControl":
                                    cell.SustainingControl = item.InnerText;
                                    break;
                                case "TextFormatting":
                                    cell.TextFormatting = item.InnerText;
                                    break;
                                case "MaxLength":
                                    // An empty MaxLength or DecimalDigits leaves the cell's
                                    // default value rather than failing.
                                    if (!string.IsNullOrEmpty(item.InnerText))
                                    {
                                        cell.MaxLength = Convert.ToInt32(item.InnerText);
                                    }
                                    break;
                                case "DecimalDigits":
                                    if (!string.IsNullOrEmpty(item.InnerText))
                                    {
                                        cell.DecimalDigits = Convert.ToInt32(item.InnerText);
                                    }
                                    break;
                                case "Alignment":
                                    // Empty alignment text defaults to "Left"; any other text is
                                    // stored unchecked.
                                    if (string.IsNullOrEmpty(item.InnerText))
                                    {
                                        cell.Alignment = "Left";
                                    }
                                    else
                                    {
                                        cell.Alignment = item.InnerText;
                                    }
                                    break;
                                case "HeaderWidth":
                                    if (!string.IsNullOrEmpty(item.InnerText))
                                    {
                                        entity.Width = Convert.ToDouble(item.InnerText);
                                    }
                                    break;
                                case "FooterCategory":
                                    entity.FooterCategory = item.InnerText;
                                    break;
                                // Points are "col,row"; empty or malformed text throws, because
                                // these fields have no empty check.
                                case "StartPoint":
                                    entity.StartPoint = new GridPointEntity
                                    {
                                        ColumnPoint = Convert.ToInt32(item.InnerText.Split(',')[0]),
                                        RowPoint = Convert.ToInt32(item.InnerText.Split(',')[1])
                                    };
                                    break;
                                case "EndPoint":
                                    entity.EndPoint = new GridPointEntity
                                    {
                                        ColumnPoint = Convert.ToInt32(item.InnerText.Split(',')[0]),
                                        RowPoint = Convert.ToInt32(item.InnerText.Split(',')[1])
                                    };
                                    break;
                                case "FooterText":
                                    entity.FooterText = item.InnerText;
                                    break;
                            }
                        }
                        entity.CellProperties = cell;
                        list.Add(entity);
                    }
                }

                // The list is ordered by converting SequenceNumber to double, so "10" sorts after
                // "2". With two or more rows, an empty or missing SequenceNumber throws
                // FormatException during the sort.
                return MergeSort<ReportHeaderAndFooterEntity>(list, "SequenceNumber");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据表名获取 tbody 样式和公式
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="strXML">XML</param>
        /// <returns>TbodyStyleAndFormulaEntity</returns>
        public static TbodyStyleAndFormulaEntity GetTbodyStyleAndFormula(string tableName, string strXML)
        {
            try
            {
                TbodyStyleAndFormulaEntity entity = new TbodyStyleAndFormulaEntity();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(strXML);
                // Reads the TbodyStyle section; the generator writes exactly one Row there, and if
                // several exist the later values overwrite earlier ones.
                XmlNode xnRoot = xmlDoc.SelectSingleNode(tableName + "XML/TbodyStyle");

                foreach (XmlNode xn in xnRoot.ChildNodes)
                {
                    if (xn.NodeType == XmlNodeType.Element)
                    {
                        foreach (XmlNode item in xn.ChildNodes)
                        {
                            switch (item.Name)
                            {
                                case "IsFooterDisplay":
                                    // bool.Parse accepts "True"/"False" in any letter case, which
                                    // matches how the generator writes boolean properties through
                                    // ToString; an empty value throws FormatException.
                                    entity.IsFooterDisplay = bool.Parse(item.InnerText);
                                    break;
                                case "IsSort":
                                    entity.IsSort = bool.Parse(item.InnerText);
                                    break;
                                case "IsAddAndDeleteButton":
                                    entity.IsAddAndDeleteButton = bool.Parse(item.InnerText);
                                    break;
                                case "IsSerialNumberDisplay":
                                    entity.IsSerialNumberDisplay = bool.Parse(item.InnerText);
                                    break;
                                case "IsPlaceholderDisplay":
                                    entity.IsPlaceholderDisplay = bool.Parse(item.InnerText);
                                    break;
                                case "IsDragWidth":
                                    entity.IsDragWidth = bool.Parse(item.InnerText);
                                    break;
                                case "RowHeight":
                                    // Numeric settings other than FooterHeight have no empty
                                    // check, so an empty value for any of them makes the whole
                                    // read fail.
                                    entity.RowHeight = Convert.ToDouble(item.InnerText);
                                    break;
                                case "HeaderHeight":
                                    entity.HeaderHeight = Convert.ToDouble(item.InnerText);
                                    break;
                                case "FooterHeight":
                                    // FooterHeight is the only numeric setting where empty text is
                                    // tolerated and the default kept.
                                    if (!string.IsNullOrEmpty(item.InnerText))
                                    {
                                        entity.FooterHeight = Convert.ToDouble(item.InnerText);
                                    }
                                    break;
                                case "MinColumnWidth":
                                    entity.MinColumnWidth = Convert.ToDouble(item.InnerText);
                                    break;
                                case "BorderWidth":
                                    entity.BorderWidth = Convert.ToDouble(item.InnerText);
                                    break;
                                case "HeaderRows":
                                    entity.HeaderRows = Convert.ToInt32(item.InnerText);
                                    break;
                                case "ProjectColumns":
                                    entity.ProjectColumns = Convert.ToInt32(item.InnerText);
                                    break;
                                case "Formula":
                                    // Formula holds the complete FormulaList XML text that the
                                    // generator embedded in CDATA; it is stored as a string and
                                    // not parsed here.
                                    entity.Formula = item.InnerText;
                                    break;
                                case "ReadOnlyCell":
                                    // Read-only cells arrive as one string with entries joined by
                                    // ':' (see GenerateTbodyStyle).
                                    entity.ReadOnlyCell = item.InnerText;
                                    break;
                                case "MergeCells":
                                    // Merge cells arrive as one '|'-joined string, later split by
                                    // the GenerateForm variants.
                                    entity.MergeCells = item.InnerText;
                                    break;
                                case "DataGridHeight":
                                    entity.DataGridHeight = item.InnerText;
                                    break;
                            }
                        }
                    }
                }

                return entity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取引导菜单
        /// </summary>
        /// <param name="strXML">XML</param>
        /// <returns>引导菜单集合</returns>
        public static ObservableCollection<GuideMenuEntity> GetGuideMenu(string strXML)
        {
            try
            {
                List<GuideMenuEntity> list = new List<GuideMenuEntity>();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(strXML);
                // The guide menu uses a fixed root element named "Guide", unlike the report
                // sections, whose root depends on the table name.
                XmlNode xnRoot = xmlDoc.SelectSingleNode("Guide");

                foreach (XmlNode xn in xnRoot.ChildNodes)
                {
                    if (xn.NodeType == XmlNodeType.Element)
                    {
                        GuideMenuEntity entity = new GuideMenuEntity();
                        foreach (XmlNode item in xn.ChildNodes)
                        {
                            switch (item.Name)
                            {
                                case "SerialNo":
                                    entity.serialNo = item.InnerText;
                                    break;
                                case "TitleName":
                                    entity.titleName = item.InnerText;
                                    break;
                                case "TableItemName":
                                    entity.tableItemName = item.InnerText;
                                    break;
                            }
                        }
                        list.Add(entity);
                    }
                }
                // Entries are ordered numerically by serialNo, so every entry's serialNo must
                // convert to a double whenever there are two or more entries.
                list = MergeSort<GuideMenuEntity>(list, "serialNo");

                // Copied in sorted order into an ObservableCollection so a bound list view
                // reflects later additions.
                ObservableCollection<GuideMenuEntity> newList = new ObservableCollection<GuideMenuEntity>();
                foreach (GuideMenuEntity item in list)
                {
                    newList.Add(item);
                }
                return newList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据表名获取模版数据
        /// </summary>
        /// <typeparam name="T">报表实体</typeparam>
        /// <param name="tableName">表名</param>
        /// <param name="strXML">XML</param>
        /// <returns>模板数据</returns>
        public static List<T> GetTemplate<T>(string tableName, string strXML)
        {
            try
            {
                List<T> listTsource = new List<T>();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(strXML);
                // Rows live under an element with the table's own name inside the "<name>XML"
                // root, e.g. "A100XML/A100" for table "A100".
                XmlNode xnRoot = xmlDoc.SelectSingleNode(tableName + "XML/" + tableName);

                foreach (XmlNode xn in xnRoot.ChildNodes)
                {
                    if (xn.NodeType == XmlNodeType.Element)
                    {
                        /*===========================
                         * 根据当前反射实体类的属性
                         * 解析 XML 对应的属性并赋值
                         ===========================*/
                        T t = (T)Activator.CreateInstance(typeof(T), true);
                        PropertyInfo[] pInfo = typeof(T).GetProperties();
                        // For each child element, every public property is checked for an exact,
                        // case-sensitive name match; the property named BES is never filled from
                        // XML. Elements with no matching property are ignored.
                        foreach (XmlNode item in xn.ChildNodes)
                        {
                            foreach (PropertyInfo p in pInfo)
                            {
                                if (p.Name.Equals(item.Name) && !p.Name.Equals("BES"))
                                {
                                    if (item.InnerText == null)
                                    {
                                        // Sets the property to null and stops checking properties
                                        // for this element.
                                        t.GetType().GetProperty(p.Name).SetValue(t, null, null);
                                        break;
                                    }
                                    // The branch is chosen by the property type's full name;
                                    // nullable types appear as, e.g.,
                                    // "System.Nullable`1[System.Int32]". Empty text for any date
                                    // or numeric type throws FormatException, so the generator's
                                    // empty CDATA cells work only for string-typed properties.
                                    // Date conversion uses the current culture.
                                    switch (t.GetType().GetProperty(p.Name).PropertyType.ToString())
                                    {
                                        case "System.String":
                                            t.GetType().GetProperty(p.Name).SetValue(t, item.InnerText.ToString(), null);
                                            break;
                                        case "System.DateTime":
                                            t.GetType().GetProperty(p.Name).SetValue(t, Convert.ToDateTime(item.InnerText), null);
                                            break;
                                        case "System.Nullable`1[System.DateTime]":
                                            t.GetType().GetProperty(p.Name).SetValue(t, Convert.ToDateTime(item.InnerText), null);
                                            break;
                                        case "System.Int16":
                                            t.GetType().GetProperty(p.Name).SetValue(t, Convert.ToInt16(item.InnerText), null);
                                            break;
                                        case "System.Nullable`1[System.Int16]":
                                            t.GetType().GetProperty(p.Name).SetValue(t, Convert.ToInt16(item.InnerText), null);
                                            break;
                                        case "System.Int32":
                                            t.GetType().GetProperty(p.Name).SetValue(t, Convert.ToInt32(item.InnerText), null);
                                            break;
                                        case "System.Nullable`1[System.Int32]":
                                            t.GetType().GetProperty(p.Name).SetValue(t, Convert.ToInt32(item.InnerText), null);
                                            break;
                                        case "System.Int64":
                                            t.GetType().GetProperty(p.Name).SetValue(t, Convert.ToInt64(item.InnerText), null);
                                            break;
                                        case "System.Nullable`1[System.Int64]":
                                            t.GetType().GetProperty(p.Name).SetValue(t, Convert.ToInt64(item.InnerText), null);
                                            break;
                                        case "System.Single":
                                            t.GetType().GetProperty(p.Name).SetValue(t, Convert.ToSingle(item.InnerText), null);
                                            break;
                                        case "System.Nullable`1[System.Single]":
                                            t.GetType().GetProperty(p.Name).SetValue(t, Convert.ToSingle(item.InnerText), null);
                                            break;
                                        case "System.Double":
                                            t.GetType().GetProperty(p.Name).SetValue(t, Convert.ToDouble(item.InnerText), null);
                                            break;
                                        case "System.Nullable`1[System.Double]":
                                            t.GetType().GetProperty(p.Name).SetValue(t, Convert.ToDouble(item.InnerText), null);
                                            break;
                                        //Boolean类型
                                        case "System.Boolean":
                                            // Only the non-nullable Boolean branch treats empty
                                            // text as false; the nullable Boolean branch below
                                            // passes empty text to Convert.ToBoolean, which
                                            // throws.
                                            if (string.IsNullOrEmpty(item.InnerText))
                                                t.GetType().GetProperty(p.Name).SetValue(t, false, null);
                                            else
                                                t.GetType().GetProperty(p.Name).SetValue(t, Convert.ToBoolean(item.InnerText), null);
                                            break;
                                        case "System.Nullable`1[System.Boolean]":
                                            t.GetType().GetProperty(p.Name).SetValue(t, Convert.ToBoolean(item.InnerText), null);
                                            break;
                                        default:
                                            // Any type not listed (decimal, for example) gets the
                                            // raw string, which SetValue accepts only if the
                                            // property can hold a string; otherwise it throws
                                            // ArgumentException.
                                            t.GetType().GetProperty(p.Name).SetValue(t, item.InnerText, null);
                                            break;
                                    }
                                }
                            }
                        }
                        // Every element row yields one T, even if none of its children matched a
                        // property.
                        listTsource.Add(t);
                    }
                }

                // T must expose a property named ID whose values convert to double; with two or
                // more rows, a missing ID property or an empty value throws during the sort.
                return MergeSort<T>(listTsource, "ID");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 归并排序
        /// </summary>
        /// <typeparam name="T">泛型</typeparam>
        /// <param name="MergeSortList">集合</param>
        /// <param name="Name">属性名</param>
        /// <returns>排序后集合</returns>
        private static List<T> MergeSort<T>(List<T> MergeSortList, string Name)
        {
            try
            {
                //若为空或只有单个元素，不进行归并，直接返回此集合
                if (MergeSortList == null || MergeSortList.Count <= 1)
                {
                    return MergeSortList;
                }

                //保存归并后的结果集
                List<T> mergeList = new List<T>();

                //以中点为基线，将原数组一分为二
                int middle = MergeSortList.Count / 2;
                //排序并保存左集合
                List<T> leftList = MergeSortList.GetRange(0, middle);
                //排序并保存右集合
                List<T> rightList = MergeSortList.GetRange(middle, MergeSortList.Count - middle);

                //归并排序
                leftList = MergeSort<T>(leftList, Name);
                // Each half is copied with GetRange and sorted recursively, so memory use grows
                // with the list length times the recursion depth.
                rightList = MergeSort<T>(rightList, Name);

                // li and ri index the next unmerged element of each sorted half.
                int li = 0, ri = 0;//定义左右集合的指针
                // One element is appended per iteration, so the result always has exactly left +
                // right elements.
                for (int i = 0; i < leftList.Count + rightList.Count; i++)//迭代排序结果集
                {
                    if (li == leftList.Count)
                    {
                        //左集合为空，只需迭代添加右集合的元素
                        mergeList.Add(rightList[ri]);
                        ri++;
                    }
                    else if (ri == rightList.Count)
                    {
                        //右集合为空，只需迭代添加左集合的元素
                        mergeList.Add(leftList[li]);
                        li++;
                    }
                    else
                    {
                        // Keys are read through reflection by property name on each element's
                        // runtime type and compared as text converted to double.
                        var lValue = "";
                        var rValue = "";
                        if (rightList[ri].GetType().GetProperty(Name).GetValue(rightList[ri], null) != null)
                        {
                            rValue = rightList[ri].GetType().GetProperty(Name).GetValue(rightList[ri], null).ToString();
                        }
                        if (leftList[li].GetType().GetProperty(Name).GetValue(leftList[li], null) != null)
                        {
                            lValue = leftList[li].GetType().GetProperty(Name).GetValue(leftList[li], null).ToString();
                        }

                        // Ties take the left element first, so items with equal keys keep their
                        // original order (a stable sort). Example: keys "10","2","1" split into
                        // ["10"] and ["2","1"]; the right half becomes ["1","2"]; merging gives 1,
                        // 2, 10, a numeric order rather than string order. Parsing follows the
                        // current culture's number format.
                        if (Convert.ToDouble(lValue) <= Convert.ToDouble(rValue))
                        {
                            //判断左右子序列的值大小
                            //以下步骤完成：排序小的放到排序结果集中，
                            //并将对应的下标往前移动一位
                            mergeList.Add(leftList[li]);
                            li++;
                        }
                        else
                        {
                            mergeList.Add(rightList[ri]);
                            ri++;
                        }
                    }
                }
                // A new list is returned for two or more elements; for null or one element the
                // argument itself is returned.
                return mergeList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 是否是数字
        /// </summary>
        /// <param name="str">字符串</param>
        /// <returns>true/false</returns>
        public static bool IsNumerical(string str)
        {
            try
            {
                if (!string.IsNullOrEmpty(str))
                {
                    // A specific culture is built from the current culture's name, and only its
                    // currency symbol is used below.
                    CultureInfo culInfo = CultureInfo.CreateSpecificCulture(CultureInfo.CurrentCulture.Name);

                    // Only the first character of this symbol is checked for position and
                    // repetition, while the Replace further down removes the whole symbol string.
                    string CreationQualificationValidate = culInfo.NumberFormat.CurrencySymbol;

                    //检查货币符里字符是否有重复
                    if (str.IndexOf(CreationQualificationValidate.ToArray()[0]) != -1)
                    {
                        // A second occurrence of the symbol's first character rejects the input,
                        // and so does a single occurrence anywhere but index 0.
                        if (str.IndexOf(CreationQualificationValidate.ToArray()[0], str.IndexOf(CreationQualificationValidate.ToArray()[0]) + 1) != -1)
                        {
                            return false;
                        }
                        //只能为第一位
                        if (str.IndexOf(CreationQualificationValidate.ToArray()[0]) != 0)
                        {
                            return false;
                        }
                    }

                    //检查小数点是否有重复
                    if (str.IndexOf('.') != -1 && str.IndexOf('.', str.IndexOf('.') + 1) != -1)
                    {
                        // More than one '.' is rejected; the decimal point is always '.', whatever
                        // the culture's decimal separator.
                        return false;
                    }

                    //检查是否有负数号 
                    if (str.IndexOf('-') != -1)
                    {
                        //检查负数号重复
                        if (str.IndexOf('-', str.IndexOf('-') + 1) != -1)
                        {
                            return false;
                        }

                        // 有货币符号后的第二位才能是负数
                        if (str.IndexOf(CreationQualificationValidate.ToArray()[0]) != -1)
                        {
                            // With a currency symbol present the minus sign must sit at index 1,
                            // e.g. "¥-5"; without one it must be at index 0, e.g. "-5".
                            if (str.IndexOf('-') != 1)
                            {
                                return false;
                            }
                        }
                        // 无货币符号的第一位才能是负数
                        else if (str.IndexOf('-') != 0)
                        {
                            return false;
                        }
                    }

                    // 不是数字的全清除
                    str = str.Replace(",", "").Replace(".", "").Replace(CreationQualificationValidate, "").Replace("-", "");

                    // Inputs made only of separators or signs, such as "." or "-", are empty after
                    // stripping and are rejected.
                    if (string.IsNullOrEmpty(str)) return false;

                    for (int i = 0; i < str.Length; i++)
                    {
                        // char.IsNumber also accepts Unicode numeric characters beyond 0-9, such
                        // as full-width digits. Trace: "¥-1,234.5" passes every check, strips to
                        // "12345" and returns true.
                        if (!char.IsNumber(str, i))
                        {
                            return false;
                        }
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置 control 的提示信息
        /// </summary>
        /// <param name="control">DependencyObject</param>
        /// <param name="tooltiptext">提示内容</param>
        /// <param name="maxwidth">提示框最大宽度</param>
        public static void SetControlToolTip(DependencyObject control, string tooltiptext, double maxwidth)
        {
            try
            {
                if (!string.IsNullOrEmpty(tooltiptext))
                {
                    // The ToolTip property is found by reflection, so any object exposing a public
                    // property of that name is handled; others are left unchanged.
                    if (control.GetType().GetProperty("ToolTip") != null)
                    {
                        // Replaces the literal four-character text backslash-r-backslash-n with a
                        // real line break, so stored tooltips can encode line breaks as escaped
                        // text.
                        control.GetType().GetProperty("ToolTip").SetValue(control, tooltiptext.Replace("\\r\\n", Environment.NewLine), null);
                        // Tooltips stay visible for 15000 ms (15 seconds); the maxwidth argument
                        // is not applied by this method.
                        ToolTipService.SetShowDuration(control, 15000);
                    }
                }
                else
                {
                    if (control.GetType().GetProperty("ToolTip") != null)
                    {
                        // Empty or null text clears the tooltip rather than leaving a previous
                        // one.
                        control.GetType().GetProperty("ToolTip").SetValue(control, null, null);
                        ToolTipService.SetShowDuration(control, 15000);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成 tbody 节点
        /// </summary>
        /// <param name="tableName">报表名称</param>
        /// <param name="FormualXML">公式内容</param>
        /// <param name="tab">实体</param>
        /// <param name="sb">StringBuilder</param>
        public static void GenerateTbodyStyle(string tableName, string FormualXML, TableControlEntity tab, ref StringBuilder sb)
        {
            // The opening tag is written before the try, so on failure the builder already holds a
            // partial section when the exception reaches the caller.
            sb.Append("	<TbodyStyle>").Append(Environment.NewLine);
            try
            {
                sb.Append("		<Row>").Append(Environment.NewLine);
                // Without a style record the Row element stays empty, and GetTbodyStyleAndFormula
                // then leaves every setting at its default, including Formula, MergeCells and
                // ReadOnlyCell.
                if (tab.ListSB_TBODY_STYLE != null && tab.ListSB_TBODY_STYLE.Count() > 0)
                {
                    // Only the first style record is written; any others are ignored.
                    SB_TBODY_STYLEEntity style = tab.ListSB_TBODY_STYLE[0];

                    // Each public property except ZJ, BES and ExtensionData becomes an element
                    // named after the property, so those names must match the cases
                    // GetTbodyStyleAndFormula switches on. Null values become empty CDATA, which
                    // the boolean and most numeric readers reject.
                    foreach (PropertyInfo item in style.GetType().GetProperties())
                    {
                        if (item.Name != "ZJ" && item.Name != "BES" && item.Name != "ExtensionData")
                        {
                            if (item.GetValue(style, null) != null)
                            {
                                sb.Append("			<" + item.Name + "><![CDATA[" + item.GetValue(style, null).ToString() + "]]></" + item.Name + ">" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("			<" + item.Name + "><![CDATA[]]></" + item.Name + ">" + Environment.NewLine);
                            }
                        }
                    }

                    // TableName is written for the record but not read back by
                    // GetTbodyStyleAndFormula.
                    sb.Append("			<TableName><![CDATA[" + tableName + "]]></TableName>" + Environment.NewLine);

                    #region 合并单元格
                    // Entries are joined with '|', the separator the GenerateForm variants split
                    // on; e.g. "0,0:1,0" and "2,0:2,1" give "0,0:1,0|2,0:2,1". The check uses the
                    // text built so far, so an empty first entry adds no separator before the
                    // next.
                    if (tab.ListSB_MERGECELLS != null && tab.ListSB_MERGECELLS.Count() > 0)
                    {
                        string strCells = "";
                        foreach (SB_MERGECELLSEntity item in tab.ListSB_MERGECELLS)
                        {
                            if (!string.IsNullOrWhiteSpace(strCells))
                            {
                                strCells = strCells + "|" + item.MergeCells;
                            }
                            else
                            {
                                strCells = strCells + item.MergeCells;
                            }
                        }
                        sb.Append("			<MergeCells><![CDATA[" + strCells + "]]></MergeCells>" + Environment.NewLine);
                    }
                    #endregion

                    #region 只读单元格
                    // Read-only cells are joined with ':' rather than '|', e.g. "A" and "B" give
                    // "A:B".
                    if (tab.ListSB_READNOLYCELL != null && tab.ListSB_READNOLYCELL.Count() > 0)
                    {
                        string strReadOnlyCell = "";
                        foreach (SB_READNOLYCELLEntity item in tab.ListSB_READNOLYCELL)
                        {
                            if (!string.IsNullOrWhiteSpace(strReadOnlyCell))
                            {
                                strReadOnlyCell = strReadOnlyCell + ":" + item.ReadonlyCell;
                            }
                            else
                            {
                                strReadOnlyCell = strReadOnlyCell + item.ReadonlyCell;
                            }
                        }
                        sb.Append("			<ReadOnlyCell><![CDATA[" + strReadOnlyCell + "]]></ReadOnlyCell>" + Environment.NewLine);
                    }
                    #endregion

                    #region 计算公式

                    // The formula XML from GenerateFormulaXML is embedded as text inside CDATA, so
                    // the reader sees it as one string; it is written only when a style record
                    // exists.
                    sb.Append("<Formula><![CDATA[" + FormualXML + "]]></Formula>" + Environment.NewLine);
                    #endregion
                }
                sb.Append("		</Row>").Append(Environment.NewLine);
                sb.Append("	</TbodyStyle>").Append(Environment.NewLine);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成 tbody 节点
        /// </summary>
        /// <param name="tableName">报表名称</param>
        /// <param name="FormualXML">公式内容</param>
        /// <param name="tab">实体</param>
        /// <param name="sb">StringBuilder</param>
        public static void GenerateTbodyStyleFromAccess(string tableName, string FormualXML, UC_TableControlEntity tab, ref StringBuilder sb)
        {
            // Same output as GenerateTbodyStyle, built from the UC_-prefixed entity lists of
            // UC_TableControlEntity.
            sb.Append("	<TbodyStyle>").Append(Environment.NewLine);
            try
            {
                sb.Append("		<Row>").Append(Environment.NewLine);
                if (tab.ListUC_SB_TBODY_STYLE != null && tab.ListUC_SB_TBODY_STYLE.Count() > 0)
                {
                    // Again only the first style record is written.
                    UC_SB_TBODY_STYLEEntity style = tab.ListUC_SB_TBODY_STYLE[0];

                    foreach (PropertyInfo item in style.GetType().GetProperties())
                    {
                        if (item.Name != "ZJ" && item.Name != "BES" && item.Name != "ExtensionData")
                        {
                            if (item.GetValue(style, null) != null)
                            {
                                sb.Append("			<" + item.Name + "><![CDATA[" + item.GetValue(style, null).ToString() + "]]></" + item.Name + ">" + Environment.NewLine);
                            }
                            else
                            {
                                sb.Append("			<" + item.Name + "><![CDATA[]]></" + item.Name + ">" + Environment.NewLine);
                            }
                        }
                    }

                    sb.Append("			<TableName><![CDATA[" + tableName + "]]></TableName>" + Environment.NewLine);

                    #region 合并单元格
                    // Same '|' joining for merges and ':' joining for read-only cells as the other
                    // generator.
                    if (tab.ListUC_SB_MERGECELLS != null && tab.ListUC_SB_MERGECELLS.Count() > 0)
                    {
                        string strCells = "";
                        foreach (UC_SB_MERGECELLSEntity item in tab.ListUC_SB_MERGECELLS)
                        {
                            if (!string.IsNullOrWhiteSpace(strCells))
                            {
                                strCells = strCells + "|" + item.MergeCells;
                            }
                            else
                            {
                                strCells = strCells + item.MergeCells;
                            }
                        }
                        sb.Append("			<MergeCells><![CDATA[" + strCells + "]]></MergeCells>" + Environment.NewLine);
                    }
                    #endregion

                    #region 只读单元格
                    if (tab.ListUC_SB_READNOLYCELL != null && tab.ListUC_SB_READNOLYCELL.Count() > 0)
                    {
                        string strReadOnlyCell = "";
                        foreach (UC_SB_READNOLYCELLEntity item in tab.ListUC_SB_READNOLYCELL)
                        {
                            if (!string.IsNullOrWhiteSpace(strReadOnlyCell))
                            {
                                strReadOnlyCell = strReadOnlyCell + ":" + item.ReadonlyCell;
                            }
                            else
                            {
                                strReadOnlyCell = strReadOnlyCell + item.ReadonlyCell;
                            }
                        }
                        sb.Append("			<ReadOnlyCell><![CDATA[" + strReadOnlyCell + "]]></ReadOnlyCell>" + Environment.NewLine);
                    }
                    #endregion

                    #region 计算公式

                    // Formula text is embedded in CDATA exactly as in GenerateTbodyStyle.
                    sb.Append("<Formula><![CDATA[" + FormualXML + "]]></Formula>" + Environment.NewLine);
                    #endregion
                }
                sb.Append("		</Row>").Append(Environment.NewLine);
                sb.Append("	</TbodyStyle>").Append(Environment.NewLine);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成公式XML
        /// </summary>
        /// <param name="ListTab">sb_tableitemList</param>
        /// <returns>xml</returns>
        public static string GenerateFormulaXML(List<TableControlEntity> ListTab)
        {
            try
            {
                // A null or empty list returns null rather than an empty FormulaList, so callers
                // embedding the result may get an empty Formula element.
                if (ListTab != null && ListTab.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<FormulaList>" + Environment.NewLine);
                    foreach (TableControlEntity item in ListTab)
                    {
                        if (item.ListSB_FORMULA != null && item.ListSB_FORMULA.Count() > 0)
                        {
                            // Each formula becomes one Formula element: Category, a first Cell for
                            // the target with a ToolTip attribute, then the operand Cells, then
                            // MathematicalFormula. Values are concatenated as text.
                            foreach (SB_FORMULAEntity itemFormual in item.ListSB_FORMULA)
                            {
                                sb.Append("<Formula>" + Environment.NewLine);
                                sb.Append("<Category>" + itemFormual.Category + "</Category>" + Environment.NewLine);
                                sb.Append("<Cell ToolTip=\"" + itemFormual.ToolTip + "\">" + Environment.NewLine);
                                sb.Append("<Row>" + itemFormual.Row + "</Row>" + Environment.NewLine);
                                sb.Append("<Column>" + itemFormual.Column + "</Column>" + Environment.NewLine);
                                //若小数位数结点存在且值不为Null，则添加
                                if (!string.IsNullOrWhiteSpace(itemFormual.DecimalDigits))
                                {
                                    sb.Append("<DecimalDigits>" + itemFormual.DecimalDigits + "</DecimalDigits>" + Environment.NewLine);
                                }
                                //若单元格选取位置结点存在且值不为Null，则添加
                                if (!string.IsNullOrWhiteSpace(itemFormual.LOCATION))
                                {
                                    sb.Append("<Location>" + itemFormual.LOCATION + "</Location>" + Environment.NewLine);
                                }
                                //若隐藏列的属性名结点存在且值不为Null，则添加
                                if (!string.IsNullOrWhiteSpace(itemFormual.HIDDENATTRIBUTENAME))
                                {
                                    sb.Append("<HiddenAttributeName>" + itemFormual.HIDDENATTRIBUTENAME + "</HiddenAttributeName>" + Environment.NewLine);
                                }
                                sb.Append("<UserControlName>" + itemFormual.UserControlName + "</UserControlName>" + Environment.NewLine);
                                sb.Append("</Cell>" + Environment.NewLine);

                                if (item.ListSB_FORMULACELL != null)
                                {
                                    // Operand cells are linked to their formula through
                                    // F_FORMULA_ZJ matching the formula's ZJ; cells of other
                                    // formulas in the same table are skipped.
                                    List<SB_FORMULACELLEntity> ListFormulaCell = item.ListSB_FORMULACELL.Where(p => p.F_FORMULA_ZJ == itemFormual.ZJ).ToList();
                                    if (ListFormulaCell != null)
                                    {
                                        // Operand order follows the ID value's own ordering; the
                                        // Access variant instead parses ID as an int.
                                        ListFormulaCell = ListFormulaCell.OrderBy(p => (p.ID)).ToList();
                                        foreach (SB_FORMULACELLEntity itemCell in ListFormulaCell)
                                        {
                                            sb.Append("<Cell>" + Environment.NewLine);
                                            sb.Append("<Row>" + itemCell.Row + "</Row>" + Environment.NewLine);
                                            sb.Append("<Column>" + itemCell.Column + "</Column>" + Environment.NewLine);
                                            sb.Append("<UserControlName>" + itemCell.UserControlName + "</UserControlName>" + Environment.NewLine);
                                            //若隐藏列的属性名结点存在且值不为Null，则添加
                                            if (!string.IsNullOrWhiteSpace(itemCell.HiddenAttributeName))
                                            {
                                                sb.Append("<HiddenAttributeName>" + itemCell.HiddenAttributeName + "</HiddenAttributeName>" + Environment.NewLine);
                                            }
                                            //若单元格选取位置结点存在且值不为Null，则添加
                                            if (!string.IsNullOrWhiteSpace(itemCell.LOCATION))
                                            {
                                                sb.Append("<Location>" + itemCell.LOCATION + "</Location>" + Environment.NewLine);
                                            }
                                            sb.Append("</Cell>" + Environment.NewLine);
                                        }
                                    }
                                }
                                // MathematicalFormula comes after all Cell elements, closing the
                                // Formula record.
                                sb.Append("<MathematicalFormula>" + itemFormual.MathematicalFormula + "</MathematicalFormula>" + Environment.NewLine);
                                sb.Append("</Formula>" + Environment.NewLine);
                            }
                        }
                    }
                    sb.Append("</FormulaList>" + Environment.NewLine);
                    return sb.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成公式XML
        /// </summary>
        /// <param name="ListTab">sb_tableitemList</param>
        /// <returns>xml</returns>
        public static string GenerateFormulaXMLFromAccess(List<UC_TableControlEntity> ListTab)
        {
            try
            {
                // Same as GenerateFormulaXML for the UC_ entity lists, returning null for a null
                // or empty list.
                if (ListTab != null && ListTab.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<FormulaList>" + Environment.NewLine);
                    foreach (UC_TableControlEntity item in ListTab)
                    {
                        if (item.ListUC_SB_FORMULA != null && item.ListUC_SB_FORMULA.Count() > 0)
                        {
                            foreach (UC_SB_FORMULAEntity itemFormual in item.ListUC_SB_FORMULA)
                            {
                                sb.Append("<Formula>" + Environment.NewLine);
                                sb.Append("<Category>" + itemFormual.Category + "</Category>" + Environment.NewLine);
                                sb.Append("<Cell ToolTip=\"" + itemFormual.ToolTip + "\">" + Environment.NewLine);
                                sb.Append("<Row>" + itemFormual.Row + "</Row>" + Environment.NewLine);
                                sb.Append("<Column>" + itemFormual.Column + "</Column>" + Environment.NewLine);
                                //若小数位数结点存在且值不为Null，则添加
                                if (!string.IsNullOrWhiteSpace(itemFormual.DecimalDigits))
                                {
                                    sb.Append("<DecimalDigits>" + itemFormual.DecimalDigits + "</DecimalDigits>" + Environment.NewLine);
                                }
                                //若单元格选取位置结点存在且值不为Null，则添加
                                if (!string.IsNullOrWhiteSpace(itemFormual.LOCATION))
                                {
                                    sb.Append("<Location>" + itemFormual.LOCATION + "</Location>" + Environment.NewLine);
                                }
                                sb.Append("<UserControlName>" + itemFormual.UserControlName + "</UserControlName>" + Environment.NewLine);
                                sb.Append("</Cell>" + Environment.NewLine);

                                if (item.ListUC_SB_FORMULACELL != null)
                                {
                                    List<UC_SB_FORMULACELLEntity> ListFormulaCell = item.ListUC_SB_FORMULACELL.Where(p => p.F_FORMULA_ZJ == itemFormual.ZJ).ToList();
                                    if (ListFormulaCell != null)
                                    {
                                        // IDs are parsed as int for ordering, so "10" sorts after
                                        // "2", and a non-numeric ID throws FormatException.
                                        ListFormulaCell = ListFormulaCell.OrderBy(p => int.Parse(p.ID)).ToList();
                                        foreach (UC_SB_FORMULACELLEntity itemCell in ListFormulaCell)
                                        {
                                            sb.Append("<Cell>" + Environment.NewLine);
                                            sb.Append("<Row>" + itemCell.Row + "</Row>" + Environment.NewLine);
                                            sb.Append("<Column>" + itemCell.Column + "</Column>" + Environment.NewLine);
                                            sb.Append("<UserControlName>" + itemCell.UserControlName + "</UserControlName>" + Environment.NewLine);
                                            //若隐藏列的属性名结点存在且值不为Null，则添加
                                            if (!string.IsNullOrWhiteSpace(itemCell.HiddenAttributeName))
                                            {
                                                sb.Append("<HiddenAttributeName>" + itemCell.HiddenAttributeName + "</HiddenAttributeName>" + Environment.NewLine);
                                            }
                                            //若单元格选取位置结点存在且值不为Null，则添加
                                            if (!string.IsNullOrWhiteSpace(itemCell.LOCATION))
                                            {
                                                sb.Append("<Location>" + itemCell.LOCATION + "</Location>" + Environment.NewLine);
                                            }
                                            sb.Append("</Cell>" + Environment.NewLine);
                                        }
                                    }
                                }
                                sb.Append("<MathematicalFormula>" + itemFormual.MathematicalFormula + "</MathematicalFormula>" + Environment.NewLine);
                                sb.Append("</Formula>" + Environment.NewLine);
                            }
                        }
                    }
                    sb.Append("</FormulaList>" + Environment.NewLine);
                    return sb.ToString();
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成 HeaderAndFooterStyle 节点
        /// </summary>
        /// <param name="tableName">报表名称</param>
        /// <param name="tab">实体</param>
        /// <param name="sb">StringBuilder</param>
        public static int GenerateHeaderAndFooterStyle(string tableName, TableControlEntity tab, ref StringBuilder sb)
        {
            // headerCount ends as the largest number found in values shaped like "L12" and is
            // returned for GenerateXML to pass to GenerateTemplate as the column limit.
            int headerCount = 0;
            sb.Append("	<HeaderAndFooterStyle>").Append(Environment.NewLine);

            try
            {
                // With no header/footer records the section is empty and headerCount stays 0, so
                // GenerateTemplate then writes only each row's ID.
                if (tab.ListSB_HEADANDFOOT_STYLE != null && tab.ListSB_HEADANDFOOT_STYLE.Count() > 0)
                {
                    foreach (SB_HEADANDFOOT_STYLEEntity row in tab.ListSB_HEADANDFOOT_STYLE)
                    {
                        sb.Append("		<Row>").Append(Environment.NewLine);
                        // Each record's Row starts with TableName, then one element per property,
                        // excluding ZJ, F_BBMB_ZJ, BES and ExtensionData.
                        sb.Append("			<TableName><![CDATA[" + tableName + "]]></TableName>" + Environment.NewLine);

                        foreach (PropertyInfo item in row.GetType().GetProperties())
                        {
                            if (item.Name != "ZJ" && item.Name != "F_BBMB_ZJ" && item.Name != "BES" && item.Name != "ExtensionData")
                            {
                                // For ComboBox cells the ModelName is written with "List"
                                // appended, e.g. "L3" becomes "L3List"; a null ModelName throws
                                // here.
                                if (row.SustainingControl == "ComboBox" && item.Name == "ModelName")
                                {
                                    sb.Append("			<ModelName><![CDATA[" + item.GetValue(row, null).ToString() + "List]]></ModelName>" + Environment.NewLine);
                                }
                                else if (item.Name == "DECIMALDIGITS")
                                {
                                    if (item.GetValue(row, null) != null)
                                    {
                                        sb.Append("			<DecimalDigits><![CDATA[" + item.GetValue(row, null).ToString() + "]]></DecimalDigits>" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        sb.Append("			<DecimalDigits></DecimalDigits>" + Environment.NewLine);
                                    }
                                }
                                else
                                {
                                    if (item.GetValue(row, null) != null)
                                    {
                                        sb.Append("			<" + item.Name + "><![CDATA[" + item.GetValue(row, null).ToString() + "]]></" + item.Name + ">" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        sb.Append("			<" + item.Name + "><![CDATA[]]></" + item.Name + ">" + Environment.NewLine);
                                    }
                                }

                                // Any property value containing "L" is tried: everything after its
                                // first character is parsed as int. "L12" gives 12; "List" or
                                // "AL3" fail to parse, and that failure is swallowed so the value
                                // is ignored. The raw value is used, not the "List"-suffixed
                                // ModelName.
                                try
                                {
                                    if (item.GetValue(row, null) != null)
                                    {
                                        if (item.GetValue(row, null).ToString().Contains("L"))
                                        {
                                            int tmpCount = int.Parse(item.GetValue(row, null).ToString().Substring(1));
                                            // Only a larger number replaces headerCount; e.g.
                                            // values "L3", "L7", "L5" leave 7.
                                            if (tmpCount > headerCount)
                                            {
                                                headerCount = tmpCount;
                                            }
                                        }
                                    }
                                }
                                catch { }
                            }
                        }
                        sb.Append("		</Row>").Append(Environment.NewLine);
                    }
                }
                sb.Append("	</HeaderAndFooterStyle>").Append(Environment.NewLine);

                return headerCount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成 HeaderAndFooterStyle 节点
        /// </summary>
        /// <param name="tableName">报表名称</param>
        /// <param name="tab">实体</param>
        /// <param name="sb">StringBuilder</param>
        public static int GenerateHeaderAndFooterStyleFromAccess(string tableName, UC_TableControlEntity tab, ref StringBuilder sb)
        {
            int headerCount = 0;
            // Mirror of GenerateHeaderAndFooterStyle for UC_SB_HEADANDFOOT_STYLEEntity records,
            // returning the same largest "L<number>" count.
            sb.Append("	<HeaderAndFooterStyle>").Append(Environment.NewLine);

            try
            {
                if (tab.ListUC_SB_HEADANDFOOT_STYLE != null && tab.ListUC_SB_HEADANDFOOT_STYLE.Count() > 0)
                {
                    foreach (UC_SB_HEADANDFOOT_STYLEEntity row in tab.ListUC_SB_HEADANDFOOT_STYLE)
                    {
                        sb.Append("		<Row>").Append(Environment.NewLine);
                        sb.Append("			<TableName><![CDATA[" + tableName + "]]></TableName>" + Environment.NewLine);

                        foreach (PropertyInfo item in row.GetType().GetProperties())
                        {
                            if (item.Name != "ZJ" && item.Name != "F_BBMB_ZJ" && item.Name != "BES" && item.Name != "ExtensionData")
                            {
                                if (row.SustainingControl == "ComboBox" && item.Name == "ModelName")
                                {
                                    sb.Append("			<ModelName><![CDATA[" + item.GetValue(row, null).ToString() + "List]]></ModelName>" + Environment.NewLine);
                                }
                                else if (item.Name == "DECIMALDIGITS")
                                {
                                    if (item.GetValue(row, null) != null)
                                    {
                                        sb.Append("			<DecimalDigits><![CDATA[" + item.GetValue(row, null).ToString() + "]]></DecimalDigits>" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        sb.Append("			<DecimalDigits></DecimalDigits>" + Environment.NewLine);
                                    }
                                }
                                else
                                {
                                    if (item.GetValue(row, null) != null)
                                    {
                                        sb.Append("			<" + item.Name + "><![CDATA[" + item.GetValue(row, null).ToString() + "]]></" + item.Name + ">" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        sb.Append("			<" + item.Name + "><![CDATA[]]></" + item.Name + ">" + Environment.NewLine);
                                    }
                                }

                                try
                                {
                                    if (item.GetValue(row, null) != null)
                                    {
                                        // Same tolerant parse: values that contain "L" but do not
                                        // end in an int after their first character are skipped.
                                        if (item.GetValue(row, null).ToString().Contains("L"))
                                        {
                                            int tmpCount = int.Parse(item.GetValue(row, null).ToString().Substring(1));
                                            if (tmpCount > headerCount)
                                            {
                                                headerCount = tmpCount;
                                            }
                                        }
                                    }
                                }
                                catch { }
                            }
                        }
                        sb.Append("		</Row>").Append(Environment.NewLine);
                    }
                }
                sb.Append("	</HeaderAndFooterStyle>").Append(Environment.NewLine);

                return headerCount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成 template 节点
        /// </summary>
        /// <param name="tableName">报表名称</param>
        /// <param name="Columns">栏次</param>
        /// <param name="tab">实体</param>
        /// <param name="sb">StringBuilder</param>
        public static void GenerateTemplate(string tableName, int Columns, TableControlEntity tab, ref StringBuilder sb)
        {
            // The section element is named after the table itself, which is the path GetTemplate
            // reads as "<name>XML/<name>".
            sb.Append("	<" + tableName + ">").Append(Environment.NewLine);

            try
            {
                // Rows are put in ID order before writing and stored back into the entity; the
                // list must not be null, since ordering happens before the check below.
                tab.ListSB_MBB = tab.ListSB_MBB.OrderBy(p => p.ID).ToArray();
                if (tab.ListSB_MBB != null && tab.ListSB_MBB.Count() > 0)
                {
                    foreach (SB_MBBEntity template in tab.ListSB_MBB)
                    {
                        sb.Append("		<Row>").Append(Environment.NewLine);

                        foreach (PropertyInfo item in template.GetType().GetProperties())
                        {
                            // Properties named ZJ, F_BBMB_ZJ, BES or ExtensionData, or containing
                            // "Value", "List" or "Key", are never written.
                            if (item.Name != "ZJ" && item.Name != "F_BBMB_ZJ" && item.Name != "BES" && item.Name != "ExtensionData" && !item.Name.Contains("Value") && !item.Name.Contains("List") && !item.Name.Contains("Key"))
                            {
                                // ID is always written; a null ID throws NullReferenceException
                                // and aborts the section.
                                if (item.Name == "ID")
                                {
                                    sb.Append("			<ID><![CDATA[" + item.GetValue(template, null).ToString() + "]]></ID>" + Environment.NewLine);
                                }
                                else if (int.Parse(item.Name.Substring(1)) <= Columns)
                                {
                                    // The property name after its first character must parse as an
                                    // int, and only columns numbered up to Columns are kept. With
                                    // Columns 5, L1 to L5 are written and L6 onward dropped; a
                                    // name that does not parse throws FormatException.
                                    if (item.GetValue(template, null) != null)
                                    {
                                        sb.Append("			<" + item.Name + "><![CDATA[" + item.GetValue(template, null).ToString() + "]]></" + item.Name + ">" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        sb.Append("			<" + item.Name + "><![CDATA[]]></" + item.Name + ">" + Environment.NewLine);
                                    }
                                }
                            }
                        }
                        sb.Append("		</Row>").Append(Environment.NewLine);
                    }
                }
                sb.Append("	</" + tableName + ">").Append(Environment.NewLine);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成 template 节点
        /// </summary>
        /// <param name="tableName">报表名称</param>
        /// <param name="Columns">栏次</param>
        /// <param name="tab">实体</param>
        /// <param name="sb">StringBuilder</param>
        public static void GenerateTemplateFromAccess(string tableName,
            int Columns, UC_TableControlEntity tab, ref StringBuilder sb)
        {
            sb.Append("	<" + tableName + ">").Append(Environment.NewLine);

            try
            {
                // Same as GenerateTemplate for UC_SB_MBBEntity rows; the list is ordered and
                // stored back as a List, and BBMB is excluded as well.
                tab.ListUC_SB_MBB = tab.ListUC_SB_MBB.OrderBy(p => p.ID).ToList();
                if (tab.ListUC_SB_MBB != null && tab.ListUC_SB_MBB.Count() > 0)
                {
                    foreach (UC_SB_MBBEntity template in tab.ListUC_SB_MBB)
                    {
                        sb.Append("		<Row>").Append(Environment.NewLine);

                        foreach (PropertyInfo item in template.GetType().GetProperties())
                        {
                            if (item.Name != "ZJ" && item.Name != "F_BBMB_ZJ" && item.Name != "BBMB" && item.Name != "BES" && item.Name != "ExtensionData" && !item.Name.Contains("Value") && !item.Name.Contains("List") && !item.Name.Contains("Key"))
                            {
                                if (item.Name == "ID")
                                {
                                    // ID is always written; every other kept property name must be
                                    // a letter followed by a column number.
                                    sb.Append("			<ID><![CDATA[" + item.GetValue(template, null).ToString() + "]]></ID>" + Environment.NewLine);
                                }
                                else if (int.Parse(item.Name.Substring(1)) <= Columns)
                                {
                                    if (item.GetValue(template, null) != null)
                                    {
                                        sb.Append("			<" + item.Name + "><![CDATA[" + item.GetValue(template, null).ToString() + "]]></" + item.Name + ">" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        sb.Append("			<" + item.Name + "><![CDATA[]]></" + item.Name + ">" + Environment.NewLine);
                                    }
                                }
                            }
                        }
                        sb.Append("		</Row>").Append(Environment.NewLine);
                    }
                }
                sb.Append("	</" + tableName + ">").Append(Environment.NewLine);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据数据库生成 XML
        /// </summary>
        /// <param name="tableName">报表名称</param>
        /// <param name="FormualXML">公式</param>
        /// <param name="tab">实体</param>
        /// <returns></returns>
        public static string GenerateXML(string tableName, string FormualXML, TableControlEntity tab)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // Section order is TbodyStyle, HeaderAndFooterStyle, then rows; the readers locate
                // sections by path, so only the root name must match what they query.
                sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>" + Environment.NewLine);
                sb.Append("<" + tableName + "XML>" + Environment.NewLine);
                GenerateTbodyStyle(tableName, FormualXML, tab, ref sb);
                // The header section must be written before the rows because its returned count
                // sets how many numbered columns GenerateTemplate keeps.
                int headerCount = GenerateHeaderAndFooterStyle(tableName, tab, ref sb);
                GenerateTemplate(tableName, headerCount, tab, ref sb);
                sb.Append("</" + tableName + "XML>");

                return sb.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据Access数据库生成 XML
        /// </summary>
        /// <param name="tableName">报表名称</param>
        /// <param name="FormualXML">公式</param>
        /// <param name="tab">实体</param>
        /// <returns></returns>
        public static string GenerateXMLFromAccess(string tableName, string FormualXML, UC_TableControlEntity tab)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>" + Environment.NewLine);
                // Access variant producing the same structure from UC_TableControlEntity.
                sb.Append("<" + tableName + "XML>" + Environment.NewLine);
                GenerateTbodyStyleFromAccess(tableName, FormualXML, tab, ref sb);
                // As in GenerateXML, the header count must be known before the rows are written.
                int headerCount = GenerateHeaderAndFooterStyleFromAccess(tableName, tab, ref sb);
                GenerateTemplateFromAccess(tableName, headerCount, tab, ref sb);
                sb.Append("</" + tableName + "XML>");

                return sb.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加填报表头控件
        /// </summary>
        /// <param name="MainGrid">表格容器</param>
        /// <param name="Table">报表</param>
        /// <param name="dp">日期控件</param>
        public static void AddTableHeadControl(Grid MainGrid, TableControlEntity Table, DatePicker dp = null, UC_JRQYCWGYXXFKEntity curEntity = null, ComboBox cb = null)
        {
            try
            {
                // Nothing is added to MainGrid when the table has no header items.
                if (Table != null && Table.ListSB_TABLEITEM != null && Table.ListSB_TABLEITEM.Count() > 0)
                {
                    Grid gd = new Grid();
                    //取得最大行数
                    int row = Table.ListSB_TABLEITEM.Max(p => int.Parse(p.HC));
                    //取得最小行数
                    int minrow = Table.ListSB_TABLEITEM.Min(p => int.Parse(p.HC));
                    // A combo box adds one extra row to the loop range. Example: HC values 1..3
                    // with cb become rows 1..4; row 1 shows the combo box instead of its HC-1
                    // items, rows 2 and 3 show items, row 4 has none and is skipped.
                    if (cb != null)
                    {
                        row++;
                    }
                    for (int i = minrow; i <= row; i++)
                    {
                        // The combo box is placed only when the range includes row 1.
                        if (i == 1 && cb != null)
                        {
                            RowDefinition gRow = new RowDefinition();
                            // A RowDefinition is added only for rows that get content, while
                            // children are placed by their HC number; WPF clamps a row index
                            // beyond the defined rows to the last row.
                            gd.RowDefinitions.Add(gRow);
                            AddComboBox(gd, i, cb);
                        }
                        else
                        {
                            List<SB_TABLEITEMEntity> ListSB_TABLEITEM = Table.ListSB_TABLEITEM.Where(p => p.HC == i.ToString()).ToList();
                            if (ListSB_TABLEITEM != null && ListSB_TABLEITEM.Count > 0)
                            {
                                RowDefinition gRow = new RowDefinition();
                                gd.RowDefinitions.Add(gRow);
                                // The date picker goes on row max - 1. Without cb and HC 1..3 that
                                // is row 2; with cb it is row 3, the last item row, since max was
                                // increased by one.
                                if (i == row - 1)
                                {
                                    // The report type code is taken from the first BBMB entry, so
                                    // that list must contain at least one element.
                                    AddTableHeadControl(gd, i, minrow, Table.ListSB_BBMB[0].PZZLDM, ListSB_TABLEITEM, dp, curEntity);
                                }
                                else
                                {
                                    AddTableHeadControl(gd, i, minrow, Table.ListSB_BBMB[0].PZZLDM, ListSB_TABLEITEM, null, curEntity);
                                }
                            }
                        }
                    }
                    Grid.SetRow(gd, 0);
                    Grid.SetColumn(gd, 0);
                    // The header grid sits at row 0, column 0 of MainGrid, the Auto row and column
                    // set up by ReportTabItemInit.
                    MainGrid.Children.Add(gd);
                }
            }
            catch (Exception ex)
            {
                // Failures are shown in a message box rather than rethrown, so the caller
                // continues without a header.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 添加填报表头控件
        /// </summary>
        /// <param name="MainGrid">表格容器</param>
        /// <param name="Table">报表</param>
        /// <param name="dp">日期控件</param>
        public static void AddTableHeadControlFromAccess(Grid MainGrid, UC_TableControlEntity Table, DatePicker dp, UC_JRQYCWGYXXFKEntity curEntity)
        {
            try
            {
                if (Table != null && Table.ListUC_SB_TABLEITEM != null && Table.ListUC_SB_TABLEITEM.Count() > 0)
                {
                    Grid gd = new Grid();
                    //取得最大行数
                    int row = Table.ListUC_SB_TABLEITEM.Max(p => int.Parse(p.HC));
                    //取得最小行数
                    int minrow = Table.ListUC_SB_TABLEITEM.Min(p => int.Parse(p.HC));
                    // Same row loop as AddTableHeadControl without the combo-box row; the date
                    // picker goes on row max - 1.
                    for (int i = minrow; i <= row; i++)
                    {
                        List<UC_SB_TABLEITEMEntity> ListUC_SB_TABLEITEM = Table.ListUC_SB_TABLEITEM.Where(p => p.HC == i.ToString()).ToList();
                        if (ListUC_SB_TABLEITEM != null && ListUC_SB_TABLEITEM.Count > 0)
                        {
                            RowDefinition gRow = new RowDefinition();
                            gd.RowDefinitions.Add(gRow);
                            if (i == row - 1)
                            {
                                // As above, the report type code comes from the first BBMB entry.
                                AddTableHeadControlFromAccess(gd, i, minrow, Table.ListUC_SB_BBMB[0].PZZLDM, ListUC_SB_TABLEITEM, dp, curEntity);
                            }
                            else
                            {
                                AddTableHeadControlFromAccess(gd, i, minrow, Table.ListUC_SB_BBMB[0].PZZLDM, ListUC_SB_TABLEITEM, null, curEntity);
                            }
                        }
                    }
                    Grid.SetRow(gd, 0);
                    Grid.SetColumn(gd, 0);
                    MainGrid.Children.Add(gd);
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 添加填报表头控件
        /// </summary>
        /// <param name="gd">Grid</param>
        /// <param name="row">行数</param>
        /// <param name="PZZLDM">报表类型代码</param>
        /// <param name="ListSB_TABLEITEM">填报表头集合</param>
        /// <param name="dp">日期控件</param>
        public static void AddTableHeadControl(Grid gd, int row, int MinRow, string PZZLDM,
            List<SB_TABLEITEMEntity> ListSB_TABLEITEM, DatePicker dp, UC_JRQYCWGYXXFKEntity curEntity)
        {
            try
            {
                // Items within a row are ordered by their LH number parsed as int; a non-numeric
                // LH throws and is reported by the catch.
                ListSB_TABLEITEM = ListSB_TABLEITEM.OrderBy(p => int.Parse(p.LH)).ToList();
                int count = ListSB_TABLEITEM.Count;
                // The date picker takes one extra slot, so one item plus a picker counts as 2 and
                // goes through the two-to-three-slot layout: item on the left, picker on the
                // right.
                if (dp != null)
                {
                    count++;
                }
                if (count == 1)
                {
                    // A single item on the first HC row is the report title: centered, bold, size
                    // 16, with no placeholder filling.
                    if (MinRow == row)
                    {
                        Label lb = AddControl(row, HorizontalAlignment.Center);
                        lb.Content = ListSB_TABLEITEM[0].BTNR;
                        lb.FontSize = 16;
                        lb.FontWeight = FontWeights.Bold;
                        Grid.SetRow(lb, row);
                        gd.Children.Add(lb);
                    }
                    else
                    {
                        // For this one report code, the single item on row 2 is left-aligned
                        // instead of centered.
                        if (PZZLDM.Equals("BDA0611039") && (row == 2))
                        {
                            AddControl(gd, row, -1, HorizontalAlignment.Left, ListSB_TABLEITEM[0].BTNR, PZZLDM, curEntity);
                        }
                        else
                        {
                            AddControl(gd, row, -1, HorizontalAlignment.Center, ListSB_TABLEITEM[0].BTNR, PZZLDM, curEntity);
                        }
                    }
                }
                else if (count >= 2 && count <= 3)
                {
                    // With two or three slots, the first is left-aligned, the last is
                    // right-aligned (or the date picker) and a middle one is centered. Because gd
                    // defines no columns here, WPF puts every column index in the one column and
                    // alignment alone separates them.
                    for (int i = 0; i < count; i++)
                    {
                        if (i == 0)
                        {
                            AddControl(gd, row, i, HorizontalAlignment.Left, ListSB_TABLEITEM[i].BTNR, PZZLDM, curEntity);
                        }
                        else if (i == count - 1)
                        {
                            if (dp != null)
                            {
                                AddDataPicker(gd, row, dp, PZZLDM);
                            }
                            else
                            {
                                AddControl(gd, row, i, HorizontalAlignment.Right, ListSB_TABLEITEM[i].BTNR, PZZLDM, curEntity);
                            }
                        }
                        else if (i < count - 1)
                        {
                            AddControl(gd, row, i, HorizontalAlignment.Center, ListSB_TABLEITEM[i].BTNR, PZZLDM, curEntity);
                        }
                    }
                }
                else
                {
                    // With four or more slots, the first item is left-aligned, the last is
                    // right-aligned or replaced by the picker, and middle items are collected into
                    // one centered WrapPanel.
                    WrapPanel wp = new WrapPanel();
                    wp.HorizontalAlignment = HorizontalAlignment.Center;
                    for (int i = 0; i < count; i++)
                    {
                        if (i == 0)
                        {
                            AddControl(gd, row, i, HorizontalAlignment.Left, ListSB_TABLEITEM[i].BTNR, PZZLDM, curEntity);
                        }
                        else if (i == ListSB_TABLEITEM.Count - 1)
                        {
                            if (dp != null)
                            {
                                AddDataPicker(gd, row, dp, PZZLDM);
                            }
                            else
                            {
                                AddControl(gd, row, i, HorizontalAlignment.Right, ListSB_TABLEITEM[i].BTNR, PZZLDM, curEntity);
                            }
                        }
                        else if (i < count - 1)
                        {
                            // Middle items use the simpler AddControl overload, which fills fewer
                            // placeholders and drops the full-width colon replacement.
                            wp.Children.Add(AddControl(HorizontalAlignment.Left, ListSB_TABLEITEM[i].BTNR, PZZLDM));
                        }
                    }
                    Grid.SetRow(wp, row);
                    gd.Children.Add(wp);
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 添加填报表头控件
        /// </summary>
        /// <param name="gd">Grid</param>
        /// <param name="row">行数</param>
        /// <param name="PZZLDM">报表类型代码</param>
        /// <param name="ListUC_SB_TABLEITEM">填报表头集合</param>
        /// <param name="dp">日期控件</param>
        public static void AddTableHeadControlFromAccess(Grid gd, int row, int MinRow, string PZZLDM,
            List<UC_SB_TABLEITEMEntity> ListUC_SB_TABLEITEM, DatePicker dp, UC_JRQYCWGYXXFKEntity curEntity)
        {
            try
            {
                ListUC_SB_TABLEITEM = ListUC_SB_TABLEITEM.OrderBy(p => int.Parse(p.LH)).ToList();
                int count = ListUC_SB_TABLEITEM.Count;
                if (dp != null)
                {
                    count++;
                }
                if (count == 1)
                {
                    if (MinRow == row)
                    {
                        Label lb = AddControl(row, HorizontalAlignment.Center);
                        lb.Content = ListUC_SB_TABLEITEM[0].BTNR;
                        lb.FontSize = 16;
                        lb.FontWeight = FontWeights.Bold;
                        Grid.SetRow(lb, row);
                        gd.Children.Add(lb);
                    }
                    else
                    {
                        AddControl(gd, row, -1, HorizontalAlignment.Center, ListUC_SB_TABLEITEM[0].BTNR, PZZLDM, curEntity);
                    }
                }
                else if (count >= 2 && count <= 3)
                {
                    for (int i = 0; i < count; i++)
                    {
                        if (i == 0)
                        {
                            AddControl(gd, row, i, HorizontalAlignment.Left, ListUC_SB_TABLEITEM[i].BTNR, PZZLDM, curEntity);
                        }
                        else if (i == count - 1)
                        {
                            if (dp != null)
                            {
                                AddDataPicker(gd, row, dp, PZZLDM);
                            }
                            else
                            {
                                AddControl(gd, row, i, HorizontalAlignment.Right, ListUC_SB_TABLEITEM[i].BTNR, PZZLDM, curEntity);
                            }
                        }
                        else if (i < count - 1)
                        {
                            AddControl(gd, row, i, HorizontalAlignment.Center, ListUC_SB_TABLEITEM[i].BTNR, PZZLDM, curEntity);
                        }
                    }
                }
                else
                {
                    WrapPanel wp = new WrapPanel();
                    wp.HorizontalAlignment = HorizontalAlignment.Center;
                    for (int i = 0; i < count; i++)
                    {
                        if (i == 0)
                        {
                            AddControl(gd, row, i, HorizontalAlignment.Left, ListUC_SB_TABLEITEM[i].BTNR, PZZLDM, curEntity);
                        }
                        else if (i == ListUC_SB_TABLEITEM.Count - 1)
                        {
                            if (dp != null)
                            {
                                AddDataPicker(gd, row, dp, PZZLDM);
                            }
                            else
                            {
                                AddControl(gd, row, i, HorizontalAlignment.Right, ListUC_SB_TABLEITEM[i].BTNR, PZZLDM, curEntity);
                            }
                        }
                        else if (i < count - 1)
                        {
                            wp.Children.Add(AddControl(HorizontalAlignment.Left, ListUC_SB_TABLEITEM[i].BTNR, PZZLDM));
                        }
                    }
                    Grid.SetRow(wp, row);
                    gd.Children.Add(wp);
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 添加 ComboxBox 控件
        /// </summary>
        /// <param name="gd">Grid</param>
        /// <param name="row">行</param>
        /// <param name="cb">ComboBox</param>
        private static void AddComboBox(Grid gd, int row, ComboBox cb)
        {
            try
            {
                WrapPanel wp = new WrapPanel();
                wp.VerticalAlignment = VerticalAlignment.Center;
                wp.HorizontalAlignment = HorizontalAlignment.Left;
                // The caption label is placed in a WrapPanel together with the combo box,
                // left-aligned in the given row.
                Label lb = AddControl(row, HorizontalAlignment.Center);
                lb.Content = "纳税期限";
                wp.Children.Add(lb);
                cb.Width = 120;
                // The caller's combo box is moved into this panel; WPF throws if it already
                // belongs to another panel.
                wp.Children.Add(cb);
                Grid.SetRow(wp, row);
                gd.Children.Add(wp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加 DataPicker 控件
        /// </summary>
        /// <param name="gd">Grid</param>
        /// <param name="row">行</param>
        /// <param name="dp">DatePicker</param>
        private static void AddDataPicker(Grid gd, int row, DatePicker dp, string PZZLDM)
        {
            try
            {
                WrapPanel wp = new WrapPanel();
                wp.VerticalAlignment = VerticalAlignment.Center;
                wp.HorizontalAlignment = HorizontalAlignment.Right;

                Label lb = AddControl(row, HorizontalAlignment.Center);
                // The caption depends on the report type code; every other code gets the default
                // caption.
                if (PZZLDM == "BDA0610611")
                {
                    lb.Content = "所属期止";
                }
                else
                {
                    lb.Content = "报表时间";
                }
                wp.Children.Add(lb);
                // The caller's DatePicker instance is added here, so it must not already belong to
                // another panel.
                wp.Children.Add(dp);
                Grid.SetRow(wp, row);
                gd.Children.Add(wp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加填报表头控件
        /// </summary>
        /// <param name="gd">Grid</param>
        /// <param name="row">行数</param>
        /// <param name="col">列数</param>
        /// <param name="HorizontalAlignment">横向对齐方式</param>
        /// <param name="Content">内容</param>
        /// <param name="PZZLDM">报表类型代码</param>
        public static void AddControl(Grid gd, int row, int col, HorizontalAlignment HorizontalAlignment, string Content, string PZZLDM, UC_JRQYCWGYXXFKEntity curEntity)
        {
            try
            {
                Label lb = new Label();
                // A column index of -1 means no Grid column is set, only the row.
                if (col == -1)
                {
                    lb = AddControl(row, HorizontalAlignment);
                }
                else
                {
                    lb = AddControl(row, col, HorizontalAlignment);
                }
                // Full-width colons are replaced by spaces, except in the listed unit lines, which
                // are kept verbatim. A value is then appended after an ASCII colon, e.g. "纳税人识别号："
                // becomes "纳税人识别号 :" followed by the enterprise's QYSH.
                if (Content.Contains("：") && Content != "计量单位：升； 金额单位：元（列至角分）"
                    && !Content.Trim().Equals("计量单位：升、吨； 金额单位：元（列至角分）")
                    && !Content.Trim().Equals("计量单位：升；  金额单位：元（列至角分）")
                    && !Content.Trim().Equals("金额单位：元至角分")
                    && !Content.Trim().Equals(" 金额单位：元（列至角分）"))
                {
                    Content = Content.Replace('：', ' ');
                }

                // The else-if chain stops at the first match, so order matters: "开户银行及账号" is
                // tested before "开户银行", and "所属期止" and "所属期起" before the general period captions.
                // The ZJGSH and ZJGMC branches apply only when those static fields are non-blank;
                // otherwise the text falls through to later tests.
                if (!string.IsNullOrWhiteSpace(ZJGSH) && Content.Contains("总机构统一社会信用代码"))
                {
                    Content = Content + ":" + ZJGSH;
                }
                else if (Content.Contains("税号") || Content.Contains("纳税人识别号"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        Content = Content + ":" + App.SelectedQYXX.QYSH;
                    }
                }
                else if (!string.IsNullOrWhiteSpace(ZJGMC) && Content.Contains("总机构名称"))
                {
                    Content = Content + ":" + ZJGMC;
                }
                else if (Content.Contains("编制单位") || Content.Contains("企业名称") || Content.Contains("纳税人名称") || Content.Contains("盖章")
                    || Content.Contains("分支机构名称"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        Content = Content + ":" + App.SelectedQYXX.QYMC;
                    }
                }
                else if (Content.Contains("录入日期") || Content.Contains("填报时间") || Content.Contains("录入时间")
                    || Content.Contains("报送时间") || Content.Contains("填报日期") || Content.Contains("报送日期")
                    || Content.Contains("填表日期") || Content.Contains("填表时间") || Content.Contains("申报日期"))
                {
                    Content = Content.Trim();
                    // For this report code, a date caption containing "年" is replaced entirely by
                    // the fixed caption "填表日期" before the date is appended.
                    if (PZZLDM == "BDA0610738" && Content.Contains("年"))
                    {
                        Content = "填表日期";
                    }
                    // A supplied entity provides the filing date (SBRQ); otherwise the server's
                    // current date is used.
                    if (curEntity != null)
                    {
                        Content = Content + ":" + Convert.ToDateTime(curEntity.SBRQ).ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        Content = Content + ":" + Common.GetServerDataTime().ToString("yyyy年MM月dd日");
                    }
                }
                else if (Content.Contains("所属期止") || Content.Contains("结束时间"))
                {
                    if (curEntity != null)
                    {
                        Content = Content + ":" + Convert.ToDateTime(curEntity.SSSQZ).ToString("yyyy年MM月dd日");
                    }
                    else if (App.SelectedQYXX != null && App.EnterpriseReportStatusList != null)
                    {
                        // This lookup has no ContainsKey check; a missing enterprise or report
                        // code throws KeyNotFoundException, the catch shows a message box, and the
                        // label is not added.
                        Content = Content + ":" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ).ToString("yyyy年MM月dd日");
                    }
                }
                else if (Content.Contains("所属期起") || Content.Contains("开始时间"))
                {
                    if (App.SelectedQYXX != null && App.EnterpriseReportStatusList != null)
                    {
                        Content = Content + ":" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ).ToString("yyyy年MM月dd日");
                    }
                }
                else if (Content.Contains("所属时间") || Content.Contains("所属期间") || Content.Contains("基金所属期") || Content.Contains("所属期起止")
                    || Content.Contains("清算期间") || Content.Contains("税款所属期") || Content.Contains("本报告期自") || Content.Contains("所属时期"))
                {
                    if (curEntity != null)
                    {
                        // Period captions show start and end joined by "至" when an entity is
                        // supplied; otherwise the status table is used, but only when both keys
                        // exist, and when they do not, the caption is left without a value.
                        Content = Content + ":" + Convert.ToDateTime(curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(curEntity.SSSQZ).ToString("yyyy年MM月dd日");
                    }
                    else if (App.SelectedQYXX != null && App.EnterpriseReportStatusList != null
                        && App.EnterpriseReportStatusList.ContainsKey(App.SelectedQYXX.QYSH) && App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey(PZZLDM))
                    {
                        Content = Content + ":" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ).ToString("yyyy年MM月dd日");
                    }
                }
                else if (Content.Contains("For the Report Year form to"))
                {
                    if (curEntity != null)
                    {
                        // The English caption uses ISO-style dates joined by " to "; the
                        // status-table fallback joins them with "to" and no spaces.
                        Content = Content + ":" + Convert.ToDateTime(curEntity.SSSQQ).ToString("yyyy-MM-dd") + " to " + Convert.ToDateTime(curEntity.SSSQZ).ToString("yyyy-MM-dd");
                    }
                    else if (App.SelectedQYXX != null && App.EnterpriseReportStatusList != null
                        && App.EnterpriseReportStatusList.ContainsKey(App.SelectedQYXX.QYSH) && App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey(PZZLDM))
                    {
                        Content = Content + ":" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ).ToString("yyyy-MM-dd") + "to" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ).ToString("yyyy-MM-dd");
                    }
                }
                else if (Content.Contains("所属行业"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        Content = Content + ":" + App.SelectedQYXX.HYLXMC;
                    }
                }
                else if (Content.Contains("法定代表人姓名"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        Content = Content + ":" + App.SelectedQYXX.QYFRDB;
                    }
                }
                else if (Content.Contains("注册地址"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        Content = Content + ":" + App.SelectedQYXX.QYZCDZ;
                    }
                }
                else if (Content.Contains("生产经营地址"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        Content = Content + ":" + App.SelectedQYXX.LXDZ;
                    }
                }
                else if (Content.Contains("开户银行及账号"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        Content = Content + ":" + App.SelectedQYXX.KHYHMC + "（" + App.SelectedQYXX.YHZH + "）";
                    }
                }
                else if (Content.Contains("登记注册类型"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        Content = Content + ":" + App.SelectedQYXX.DJLXMC;
                    }
                }
                else if (Content.Contains("电话号码"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        Content = Content + ":" + App.SelectedQYXX.LXDH;
                    }
                }
                else if (Content.Contains("联系电话"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        // The phone value comes from Common.GDDH rather than the enterprise
                        // record, though a selected enterprise is still required.
                        Content = Content + ":" + Common.GDDH;
                    }
                }
                else if (Content.Contains("办税人员"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        // Only the colon is appended; no value is filled in for this caption.
                        Content = Content + ":";
                    }
                }
                else if (Content.Contains("营业地址"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        Content = Content + ":" + App.SelectedQYXX.LXDZ;
                    }
                }
                else if (Content.Contains("开户银行"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        Content = Content + ":" + App.SelectedQYXX.KHYHMC;
                    }
                }
                else if (Content.Contains("银行账号"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        Content = Content + ":" + App.SelectedQYXX.YHZH;
                    }
                }
                lb.Content = Content;
                gd.Children.Add(lb);
            }
            catch (Exception ex)
            {
                // Any failure shows a message box and leaves this label out of the grid.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 报表 TabItem 初始化
        /// </summary>
        /// <param name="Scroll">ScrollViewer</param>
        /// <param name="gd">Grid</param>
        /// <param name="Resource">ResourceDictionary</param>
        /// <param name="TabItemHead">标题</param>
        /// <returns>TabItem</returns>
        public static TabItem ReportTabItemInit(ScrollViewer Scroll, Grid gd, ResourceDictionary Resource, string TabItemHead)
        {
            TabItem ti = new TabItem();
            // Builds TabItem, then ScrollViewer, then Grid, with a two-by-two layout: an Auto
            // column and row for headers and a star column and row for the rest.
            ti.Header = TabItemHead;
            Scroll.Style = (Style)Resource["CustomScrollViewer"];
            Scroll.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
            Scroll.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            ti.Content = Scroll;
            //定义grid列
            ColumnDefinition columndefinition1 = new ColumnDefinition();
            columndefinition1.Width = GridLength.Auto;
            gd.ColumnDefinitions.Add(columndefinition1);

            ColumnDefinition columndefinition2 = new ColumnDefinition();
            gd.ColumnDefinitions.Add(columndefinition2);
            //定义grid行
            RowDefinition rowdefinition1 = new RowDefinition();
            rowdefinition1.Height = GridLength.Auto;
            gd.RowDefinitions.Add(rowdefinition1);

            RowDefinition rowdefinition2 = new RowDefinition();
            gd.RowDefinitions.Add(rowdefinition2);

            // The grid becomes the scroll viewer's content, so the scroll viewer, not the grid, is
            // what the tab holds directly.
            Scroll.Content = gd;
            return ti;
        }

        /// <summary>
        /// 报表 TabItem 初始化
        /// </summary>
        /// <param name="Scroll">ScrollViewer</param>
        /// <param name="gd">Grid</param>
        /// <param name="Resource">ResourceDictionary</param>
        /// <param name="TabItemHead">标题</param>
        /// <returns>TabItem</returns>
        public static TabItem ReportTabItemInit(ScrollViewer Scroll, Grid gd, ResourceDictionary Resource, string TabItemHead, int TableNum)
        {
            try
            {
                TabItem ti = new TabItem();
                // The tab for "A108000_1" shows the header "A108000"; every other name is shown as
                // given.
                if (TabItemHead == "A108000_1")
                {
                    ti.Header = "A108000";
                }
                else
                {
                    ti.Header = TabItemHead;
                }

                // Styling is optional here; a null dictionary keeps the scroll viewer's current
                // style.
                if (Resource != null)
                {
                    Scroll.Style = (Style)Resource["CustomScrollViewer"];
                }
                Scroll.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
                Scroll.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
                ti.Content = Scroll;

                // Columns are added only when fewer than two exist, so re-initialising the same
                // grid does not duplicate them; rows are always appended.
                if (gd.ColumnDefinitions.Count < 2)
                {
                    //定义grid列
                    ColumnDefinition columndefinition1 = new ColumnDefinition();
                    columndefinition1.Width = GridLength.Auto;
                    gd.ColumnDefinitions.Add(columndefinition1);

                    ColumnDefinition columndefinition2 = new ColumnDefinition();
                    gd.ColumnDefinitions.Add(columndefinition2);
                }
                //定义grid行
                RowDefinition rowdefinition1 = new RowDefinition();
                rowdefinition1.Height = GridLength.Auto;
                gd.RowDefinitions.Add(rowdefinition1);

                // One Auto row follows the header row for each table, e.g. TableNum 3 gives four
                // Auto rows; calling again on the same grid adds more.
                for (int i = 0; i < TableNum; i++)
                {
                    RowDefinition rowdefinition2 = new RowDefinition();
                    rowdefinition2.Height = GridLength.Auto;
                    gd.RowDefinitions.Add(rowdefinition2);
                }

                Scroll.Content = gd;
                return ti;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加控件
        /// </summary>
        /// <param name="HorizontalAlignment">对齐方式</param>
        /// <param name="Content">内容</param>
        /// <param name="PZZLDM">表头类型代码</param>
        /// <returns>Label</returns>
        public static Label AddControl(HorizontalAlignment HorizontalAlignment, string Content, string PZZLDM)
        {
            try
            {
                Label lb = new Label();
                lb.VerticalAlignment = VerticalAlignment.Center;
                lb.HorizontalAlignment = HorizontalAlignment;
                // Fills fewer captions than the grid overload and keeps full-width colons; used
                // for middle items inside the WrapPanel.
                if (Content.Contains("税号") || Content.Contains("纳税人识别号"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        Content = Content + ":" + App.SelectedQYXX.QYSH;
                    }
                }
                else if (Content.Contains("企业名称") || Content.Contains("纳税人名称"))
                {
                    if (App.SelectedQYXX != null)
                    {
                        Content = Content + ":" + App.SelectedQYXX.QYMC;
                    }
                }
                else if (Content.Contains("报送时间") || Content.Contains("填报日期") || Content.Contains("报送日期"))
                {
                    Content = Content + ":" + Common.GetServerDataTime().ToString("yyyy年MM月dd日");
                }
                else if (Content.Contains("所属期止") || Content.Contains("结束时间"))
                {
                    // No null or key checks here: a missing selected enterprise or status entry
                    // throws, the catch shows a message box, and null is returned to the caller.
                    Content = Content + ":" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ).ToString("yyyy年MM月dd日");
                }
                else if (Content.Contains("所属期起") || Content.Contains("开始时间"))
                {
                    Content = Content + ":" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ).ToString("yyyy年MM月dd日");
                }
                else if (Content.Contains("所属期") || Content.Contains("所属期起止"))
                {
                    Content = Content + ":" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ).ToString("yyyy年MM月dd日");
                }
                lb.Content = Content;
                return lb;
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 添加控件
        /// </summary>
        /// <param name="row">行数</param>
        /// <param name="HorizontalAlignment">对齐方式</param>
        /// <returns>Label</returns>
        public static Label AddControl(int row, HorizontalAlignment HorizontalAlignment)
        {
            try
            {
                // Creates a vertically centered label placed only by row; the caller sets content
                // and adds it to a panel.
                Label lb = new Label();
                lb.VerticalAlignment = VerticalAlignment.Center;
                lb.HorizontalAlignment = HorizontalAlignment;
                Grid.SetRow(lb, row);
                return lb;
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 添加控件
        /// </summary>
        /// <param name="row">行数</param>
        /// <param name="col">列数</param>
        /// <param name="HorizontalAlignment">对齐方式</param>
        /// <returns>Label</returns>
        public static Label AddControl(int row, int col, HorizontalAlignment HorizontalAlignment)
        {
            try
            {
                // Same as the row-only overload but also sets the Grid column.
                Label lb = new Label();
                lb.VerticalAlignment = VerticalAlignment.Center;
                lb.HorizontalAlignment = HorizontalAlignment;
                Grid.SetColumn(lb, col);
                Grid.SetRow(lb, row);
                return lb;
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 获取主表申报状态
        /// </summary>
        /// <param name="TBZT">填报状态</param>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <param name="LondingFrom">数据加载来源</param>
        /// <param name="SSKSRQ">所属开始日期</param>
        /// <param name="SSJSRQ">所属结束日期</param>
        public static void ReportStatus(ref string TBZT, ref string CZWDBH, ref string LondingFrom, DateTime SSKSRQ, DateTime SSJSRQ, string PZZZLDM)
        {
            try
            {
                // TBZT starts at "0" and ends as "0" only when no record is found in either store,
                // because a stored "0" is reported as "1".
                TBZT = "0";
                // The lookup key is built from the selected enterprise's QYSH, the report code and
                // the period, so App.SelectedQYXX must not be null.
                string ApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZZLDM, SSKSRQ, SSJSRQ);

                //若为非加载企业档案报表
                UC_SB_GY_SBZBBLL UC_SB_GY_SBZBBLL = new UC_SB_GY_SBZBBLL();
                // The local store is checked first; the server copy is queried only when no local
                // main record exists.
                UC_SB_GY_SBZBEntity UC_SB_GY_SBZBEntity = UC_SB_GY_SBZBBLL.QueryUC_SB_GY_SBZBByGUID(ApplyKey);
                LondingFrom = "";
                if (UC_SB_GY_SBZBEntity != null)
                {
                    UC_SB_GY_BTEntity UC_SB_GY_BTEntity = new UC_SB_GY_BTBLL().QueryUC_SB_GY_BTByGUID(UC_SB_GY_SBZBEntity.ZJ);
                    if (UC_SB_GY_BTEntity != null)
                    {
                        // A stored status of "0" is reported as "1", and any other stored status
                        // is passed through. Example: local header with TBZT "0" gives TBZT "1"
                        // and LondingFrom "0".
                        if (UC_SB_GY_BTEntity.TBZT.Equals("0"))
                        {
                            TBZT = "1";
                        }
                        else
                        {
                            TBZT = UC_SB_GY_BTEntity.TBZT;
                        }
                        // CZWDBH takes the header's F_SQZB_ZJ, and LondingFrom marks the source:
                        // "0" for local, "1" for server, empty when nothing was found.
                        CZWDBH = UC_SB_GY_BTEntity.F_SQZB_ZJ;
                        LondingFrom = "0";
                    }
                }
                else
                {
                    //若为加载企业档案报表
                    //查询ORACLE数据库对应带有超链接的报表填报主表
                    SB_SBZBEntity oracle_SB_SBZBEntity = ServerConfigManager.QuerySB_SBZBByGUID(ApplyKey);
                    // When a local main record exists but has no header, this server branch is not
                    // reached and the outputs stay at their defaults.
                    if (oracle_SB_SBZBEntity != null)
                    {
                        SB_CWBB_GY_BTEntity SB_CWBB_GY_BTEntity = ServerConfigManager.QuerySB_CWBB_GY_BTByGUID(oracle_SB_SBZBEntity.ZJ);
                        if (SB_CWBB_GY_BTEntity != null)
                        {
                            if (SB_CWBB_GY_BTEntity.TBZT.Equals("0"))
                            {
                                TBZT = "1";
                            }
                            else
                            {
                                TBZT = SB_CWBB_GY_BTEntity.TBZT;
                            }
                            CZWDBH = SB_CWBB_GY_BTEntity.F_SQZB_ZJ;
                            LondingFrom = "1";
                        }
                    }
                }

                // CZWDBH is not cleared on entry: if nothing was found it keeps the caller's value
                // unless that was empty, in which case it becomes the lookup key.
                if (string.IsNullOrEmpty(CZWDBH))
                {
                    CZWDBH = ApplyKey;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取主表申报状态
        /// </summary>
        /// <param name="TBZT">填报状态</param>
        /// <param name="SSKSRQ">所属开始日期</param>
        /// <param name="SSJSRQ">所属结束日期</param>
        /// <param name="PZZZLDM">票证大类</param>
        /// <param name="issaveznsb">是否已导入保存</param>
        public static void ReportStatusZNSB(ref string TBZT, DateTime SSKSRQ, DateTime SSJSRQ, string PZZZLDM, ref Boolean issaveznsb)
        {
            try
            {
                // Both outputs are reset first, so the caller always sees this call's result.
                TBZT = "0";
                issaveznsb = false;
                string ApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZZLDM, SSKSRQ, SSJSRQ);
                Dictionary<string, bool> dicReadData = ReportLondingClass.dicReadData;
                //若智能申报表中已经存在已读取的GUID号
                if (dicReadData != null && dicReadData.Count > 0)
                {
                    // The read-data dictionary is keyed by the MD5 string of the lookup key;
                    // presence alone sets TBZT to "1", whatever the stored bool.
                    string ApplyKeyMd5 = Common.GetMD5Str(ApplyKey);
                    if (dicReadData.ContainsKey(ApplyKeyMd5))
                    {
                        TBZT = "1";
                    }
                }
                //检查该票证是否已经导入保存过
                List<SB_SBJLBEntity> list = ServerConfigManager.ScreenSB_SBJLB(new SB_SBJLBEntity()
                {
                    CZWDBH = ApplyKey,
                    //已导入标志
                    BYZD5 = YearSaveStatusEnum.SmallZNSBSave.ToString()
                });
                if (list != null && list.Count > 0)
                {
                    issaveznsb = true;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取主表申报状态
        /// </summary>
        /// <param name="TBZT">填报状态</param>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <param name="LondingFrom">数据加载来源</param>
        public static void ReportStatus(ref string TBZT, string CZWDBH, ref string LondingFrom)
        {
            try
            {
                // TBZT and LondingFrom are reset on entry; CZWDBH is input only and is not
                // changed.
                TBZT = "0";

                LondingFrom = "";
                //若为非加载企业档案报表
                UC_SB_GY_BTEntity UC_SB_GY_BTEntity = new UC_SB_GY_BTBLL().QueryUC_SB_GY_BTByGUID(CZWDBH);
                if (UC_SB_GY_BTEntity != null)
                {
                    if (UC_SB_GY_BTEntity.TBZT.Equals("0"))
                    {
                        TBZT = "1";
                    }
                    else
                    {
                        TBZT = UC_SB_GY_BTEntity.TBZT;
                    }
                    LondingFrom = "0";
                }
                else
                {
                    //若为加载企业档案报表
                    //查询ORACLE数据库对应带有超链接的报表填报主表
                    SB_SBZBEntity oracle_SB_SBZBEntity = ServerConfigManager.QuerySB_SBZBByGUID(CZWDBH);
                    if (oracle_SB_SBZBEntity != null)
                    {
                        SB_CWBB_GY_BTEntity SB_CWBB_GY_BTEntity = ServerConfigManager.QuerySB_CWBB_GY_BTByGUID(oracle_SB_SBZBEntity.ZJ);
                        if (SB_CWBB_GY_BTEntity != null)
                        {
                            // Same mapping: a stored "0" is reported as "1", other values pass
                            // through; LondingFrom is "1" for this server source.
                            if (SB_CWBB_GY_BTEntity.TBZT.Equals("0"))
                            {
                                TBZT = "1";
                            }
                            else
                            {
                                TBZT = SB_CWBB_GY_BTEntity.TBZT;
                            }
                            LondingFrom = "1";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 从 Oracle 加载报表数据
        /// </summary>
        /// <param name="Report">指定报表的ID集合</param>
        private static void ReportLoadingFromOracle(Dictionary<string, Dictionary<object, object>> Report)
        {
        }

        /// <summary>
        /// 从 Access 加载报表数据
        /// </summary>
        /// <param name="Report">指定报表的ID集合</param>
        private static void ReportLoadingFromAccess(Dictionary<string, Dictionary<object, object>> Report)
        {
        }

        /// <summary>
        /// Values are numbered implicitly from 0 in declaration order, Body = 0 through left = 9,
        /// so inserting or reordering members changes the numbers of all later ones.
        /// </summary>
        public enum Location
        {
            /// <summary>
            /// 数据区
            /// </summary>
            Body,
            /// <summary>
            /// 表头
            /// </summary>
            Header,
            /// <summary>
            /// 表尾
            /// </summary>
            Footer,
            // The names the client's modules use for these values.
            ColumnPoint,
            RowPoint,
            None,
            Column,
            Middle,
            Center,
            /// <summary>
            /// Lower-case as written, so name-based conversion such as ToString gives "left", and a
            /// case-sensitive parse of "Left" does not match it.
            /// </summary>
            left,
        }

        public static bool IsChangeOn = true;

        /// <summary>
        /// Set by other code and read by the grid AddControl overload: when non-blank, it is
        /// appended to captions containing "总机构名称" (ZJGMC) or "总机构统一社会信用代码" (ZJGSH); when blank,
        /// those captions fall through to the later tests.
        /// </summary>
        public static string ZJGMC = "";
        public static string ZJGSH = "";
    }
}
