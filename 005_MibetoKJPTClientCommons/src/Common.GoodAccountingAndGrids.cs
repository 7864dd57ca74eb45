/*
 * Pulls a company's accounting reports as XML from a remote interface and flattens them into rows
 * for display, and supplies small helpers that build WPF Grid layouts and coloured Border
 * elements. GetGoodAccountingInterface fetches one XML string and checks its return code. It then
 * walks three report sections (balance sheet, profit statement, cash flow) into lists of object
 * arrays keyed by short names, and the report-type code picks which set of section tags is read.
 * GetDSSFZRDInformation sends a request envelope through doServiceForNew and parses a second XML
 * document embedded in the reply into DSSFZRD records. The Grid and Border helpers share no state
 * and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 获取企业报表
        /// </summary>
        /// <param name="pzzldm">企业报表类型</param>
        /// <param name="Url">API地址</param>
        /// <returns></returns>
        public static object GetGoodAccountingInterface(string pzzldm,string Url  = "https://mcp.chanjet.com/rpt/downloadBatch?taxNos=91000000000000002B&dateType=quarter&period=201810&force=1")
        {
            // The result is typed object because it can be one of three things: a Dictionary of
            // row lists when the return code is "100", the service's returnmsg text on any other
            // code, or the literal failure text when no XML came back; callers must test the
            // runtime type before using it.
            try
            {
                // Keys added below are "zcfzb", "lrb" and "xjllb", one per report section; a
                // pzzldm matching no case leaves this dictionary empty and it is still returned.
                Dictionary<string, List<object[]>> obj = new Dictionary<string, List<object[]>>();
                // The tax number passed here is the same one embedded in the default Url, so
                // overriding Url alone does not change the identifier sent as the second argument.
                string GetData = GoodAccountingInterface.GAI.GetDataXMl(Url, "91000000000000002B", "YOUR_APP_ID", "YOUR_PUBLIC_KEY");
                // A null reply skips all parsing and yields the failure string below rather than
                // an exception.
                if (GetData != null)
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    // With the resolver cleared, loading does not fetch any external DTD or entity
                    // referenced by the reply.
                    xmlDocument.XmlResolver = null;
                    xmlDocument.LoadXml(GetData);//读取xml字符串
                    // Defaulting to "100" means a reply with no returncode element is treated as a
                    // success and parsing proceeds.
                    string returncode = "100"; ;
                    string returnmsg = "";
                    // GetElementsByTagName(...)[0] gives null when the tag is absent, so the null
                    // check keeps the defaults instead of throwing.
                    if (xmlDocument.GetElementsByTagName("returncode")[0] != null)
                    {
                        returncode = xmlDocument.GetElementsByTagName("returncode")[0].InnerText;
                    }
                    if (xmlDocument.GetElementsByTagName("returnmsg")[0] != null)
                    {
                        returnmsg = xmlDocument.GetElementsByTagName("returnmsg")[0].InnerText;
                    }
                    // Only the exact string "100" counts as success; for example "0100" or " 100"
                    // would return the message text.
                    if (!returncode.Equals("100"))
                    {
                        //调用失败
                        return returnmsg;
                    }
                    // One list is reused per section and replaced with a fresh instance after each
                    // dictionary insert, so each key owns its own list.
                    List<object[]> list = new List<object[]>();
                    // Each case reads a different family of section tags (ybqy... versus syxqy...)
                    // but emits the same three keys with the same row shapes, so callers can treat
                    // both report types alike.
                    switch (pzzldm)
                    {
                        case "ZL1001001":
                            // If the section tag is missing, [0] is null and ChildNodes throws a
                            // NullReferenceException, which the catch rethrows.
                            foreach (XmlNode node in xmlDocument.GetElementsByTagName("ybqyzcfzbVO")[0].ChildNodes)
                            {
                                // The nsrxxForm1 child is skipped so only data tables contribute
                                // rows; every other element child is treated as a table whose
                                // children are rows.
                                if (node.NodeType == XmlNodeType.Element && node.Name != "nsrxxForm1")
                                {
                                    // Each node2 becomes exactly one output row, including text or
                                    // whitespace nodes, since node2's own type is not checked.
                                    foreach (XmlNode node2 in node.ChildNodes)
                                    {
                                        // Balance-sheet row layout: [0] line number, [1] asset
                                        // item, [2] asset closing balance, [3] asset opening
                                        // balance, [4] equity/liability item, [5] its closing
                                        // balance, [6] its opening balance; any field the row
                                        // lacks stays null.
                                        object[] arrys = new object[7];
                                        // Children are matched by name, so the order of fields in
                                        // the XML does not matter and unknown names are ignored.
                                        foreach (XmlNode node3 in node2.ChildNodes)
                                        {
                                            if (node3.NodeType == XmlNodeType.Element)
                                            {
                                                switch (node3.Name)
                                                {
                                                    case "ewbhxh"://资产    单位编号序号
                                                        arrys[0] = node3.InnerText;
                                                        break;
                                                    case "zcxmmc"://资产   资产项目名称
                                                        arrys[1] = node3.InnerText;
                                                        break;
                                                    case "qmyeZc"://资产   期末余额
                                                        // An empty amount is written back into the node as
                                                        // "0.00" so the conversion below parses; this also
                                                        // changes the loaded document, not just the row.
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        // Parsing and "N2" formatting both use the current
                                                        // culture; for example 1234.5 becomes "1,234.50"
                                                        // under a culture that groups with commas and uses a
                                                        // dot for decimals, and non-numeric text throws
                                                        // FormatException.
                                                        arrys[2] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                    case "ncyeZc"://资产   年初余额 
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        arrys[3] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                    case "qyxmmc"://负债  项目名称
                                                        arrys[4] = node3.InnerText;
                                                        break;
                                                    case "qmyeQy"://负债  期末余额
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        arrys[5] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                    case "ncyeQy"://负债  年初金额  
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        arrys[6] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                }
                                            }
                                        }
                                        // The row is added even when none of its children matched,
                                        // giving an array of seven nulls.
                                        list.Add(arrys);
                                    }
                                }
                            }
                            // Dictionary.Add throws if the key already exists, but each case adds
                            // each of its three keys once.
                            obj.Add("zcfzb", list);
                            // A new list is needed here; clearing the old one would also empty the
                            // list already stored under "zcfzb".
                            list = new List<object[]>();
                            // Profit-statement section: same table/row walk as above, skipping
                            // nsrxxForm2, with a four-column row shape.
                            foreach (XmlNode node in xmlDocument.GetElementsByTagName("ybqylrbVO")[0].ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element && node.Name != "nsrxxForm2")
                                {
                                    foreach (XmlNode node2 in node.ChildNodes)
                                    {
                                        // A string[4] is stored in the List<object[]> through
                                        // array covariance; columns are [0] line number, [1] item
                                        // name, [2] year-to-date amount, [3] current-period
                                        // amount.
                                        var arrys = new string[4];
                                        foreach (XmlNode node3 in node2.ChildNodes)
                                        {
                                            if (node3.NodeType == XmlNodeType.Element)
                                            {
                                                switch (node3.Name)
                                                {
                                                    case "ewbhxh"://编号序号
                                                        arrys[0] = node3.InnerText;
                                                        break;
                                                    case "hmc"://项目名称
                                                        arrys[1] = node3.InnerText;
                                                        break;
                                                    case "bnljje"://本年累计金额
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        arrys[2] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                    case "byje"://本月余额
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        arrys[3] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                }
                                            }
                                        }
                                        // As with the balance sheet, rows with no matching fields
                                        // are still added as four nulls.
                                        list.Add(arrys);
                                    }
                                }
                            }
                            // The profit rows are stored under "lrb" before the list variable is
                            // pointed at a new list.
                            obj.Add("lrb", list);
                            list = new List<object[]>();
                            // Cash-flow section: same layout and parsing as the profit statement,
                            // skipping nsrxxForm3, and stored under "xjllb".
                            foreach (XmlNode node in xmlDocument.GetElementsByTagName("ybqyxjllbVO")[0].ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element && node.Name != "nsrxxForm3")
                                {
                                    foreach (XmlNode node2 in node.ChildNodes)
                                    {
                                        var arrys = new string[4];
                                        foreach (XmlNode node3 in node2.ChildNodes)
                                        {
                                            if (node3.NodeType == XmlNodeType.Element)
                                            {
                                                switch (node3.Name)
                                                {
                                                    case "ewbhxh"://编号序号
                                                        arrys[0] = node3.InnerText;
                                                        break;
                                                    case "hmc"://项目名称
                                                        arrys[1] = node3.InnerText;
                                                        break;
                                                    case "bnljje"://本年累计金额
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        arrys[2] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                    case "byje"://本月余额
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        arrys[3] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                }
                                            }
                                        }
                                        list.Add(arrys);
                                    }
                                }
                            }
                            // This break ends the first report type; all three keys are present
                            // only if every section tag was found, otherwise an exception ends the
                            // call first.
                            obj.Add("xjllb", list);
                            break;
                        case "ZL1001003":
                            // The list here is still the empty one created before the switch, so
                            // this reassignment only swaps it for another empty list.
                            list = new List<object[]>();
                            foreach (XmlNode node in xmlDocument.GetElementsByTagName("syxqyzcfzb")[0].ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element && node.Name != "nsrxxForm1")
                                {
                                    foreach (XmlNode node2 in node.ChildNodes)
                                    {
                                        object[] arrys = new object[7];
                                        foreach (XmlNode node3 in node2.ChildNodes)
                                        {
                                            if (node3.NodeType == XmlNodeType.Element)
                                            {
                                                switch (node3.Name)
                                                {
                                                    case "ewbhxh"://资产    单位编号序号 = 16
                                                        // The continue applies to the enclosing foreach over
                                                        // node3, not the switch: for line number "16"
                                                        // arrys[0] stays null, the other fields are still
                                                        // read, and the row is still added.
                                                        if(node3.InnerText == "16" ){ continue; }
                                                        arrys[0] = node3.InnerText;
                                                        break;
                                                    case "zcxmmc"://资产   资产项目名称
                                                        arrys[1] = node3.InnerText;
                                                        break;
                                                    case "qmyeZc"://资产   期末余额
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        arrys[2] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                    case "ncyeZc"://资产   年初余额 
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        arrys[3] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                    case "qyxmmc"://负债  项目名称
                                                        arrys[4] = node3.InnerText;
                                                        break;
                                                    case "qmyeQy"://负债  期末余额
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        arrys[5] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                    case "ncyeQy"://负债  年初金额  
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        arrys[6] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                }
                                            }
                                        }
                                        list.Add(arrys);
                                    }
                                }
                            }
                            // The balance-sheet rows for this report type use the same "zcfzb" key
                            // and seven-column layout, so display code needs no per-type branch.
                            obj.Add("zcfzb", list);
                            list = new List<object[]>();
                            // Profit statement for this report type: identical column mapping to
                            // the first type, only the section tag differs.
                            foreach (XmlNode node in xmlDocument.GetElementsByTagName("syxqylrb")[0].ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element && node.Name != "nsrxxForm2")
                                {
                                    foreach (XmlNode node2 in node.ChildNodes)
                                    {
                                        var arrys = new string[4];
                                        foreach (XmlNode node3 in node2.ChildNodes)
                                        {
                                            if (node3.NodeType == XmlNodeType.Element)
                                            {
                                                switch (node3.Name)
                                                {
                                                    case "ewbhxh"://编号序号
                                                        arrys[0] = node3.InnerText;
                                                        break;
                                                    case "hmc"://项目名称
                                                        arrys[1] = node3.InnerText;
                                                        break;
                                                    case "bnljje"://本年累计金额
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        arrys[2] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                    case "byje"://本月余额
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        arrys[3] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                }
                                            }
                                        }
                                        list.Add(arrys);
                                    }
                                }
                            }
                            obj.Add("lrb", list);
                            list = new List<object[]>();
                            // Cash flow for this report type, whose line numbers are renumbered
                            // below before being stored.
                            foreach (XmlNode node in xmlDocument.GetElementsByTagName("syxqyxjllb")[0].ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element && node.Name != "nsrxxForm3")
                                {
                                    foreach (XmlNode node2 in node.ChildNodes)
                                    {
                                        var arrys = new string[4];
                                        foreach (XmlNode node3 in node2.ChildNodes)
                                        {
                                            if (node3.NodeType == XmlNodeType.Element)
                                            {
                                                switch (node3.Name)
                                                {
                                                    case "ewbhxh"://编号序号
                                                        // Line numbers are parsed with int.Parse, so an
                                                        // empty or non-numeric number throws FormatException
                                                        // here; numbers 8 through 13 move up by one, for
                                                        // example 8 becomes 9 and 13 becomes 14.
                                                        if (int.Parse(node3.InnerText) >= 8 && int.Parse(node3.InnerText) <= 13)//大于等于8 小于等于13
                                                        {
                                                            arrys[0] = (int.Parse(node3.InnerText) + 1).ToString();
                                                        }
                                                        else
                                                        if (int.Parse(node3.InnerText) >= 14 && int.Parse(node3.InnerText) <= 22)
                                                        {
                                                            // Numbers 14 through 22 move up by two, for example
                                                            // 14 becomes 16 and 22 becomes 24, so 15 is never
                                                            // produced by this mapping.
                                                            arrys[0] = (int.Parse(node3.InnerText) + 2).ToString();
                                                        }
                                                        else
                                                        {
                                                            // Numbers below 8 or above 22 pass through unchanged
                                                            // as the original text, for example 7 stays "7" and
                                                            // 23 stays "23".
                                                            arrys[0] = node3.InnerText;
                                                        }
                                                        break;
                                                    case "hmc"://项目名称
                                                        arrys[1] = node3.InnerText;
                                                        break;
                                                    case "bnljje"://本年累计金额
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        arrys[2] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                    case "byje"://本月余额
                                                        if (node3.InnerText == null || node3.InnerText == "")
                                                        {
                                                            node3.InnerText = "0.00";
                                                        }
                                                        arrys[3] = Convert.ToDouble(node3.InnerText).ToString("N2");
                                                        break;
                                                }
                                            }
                                        }
                                        list.Add(arrys);
                                    }
                                }
                            }
                            // As in the first case, each of the three keys is added exactly once
                            // for this report type.
                            obj.Add("xjllb", list);
                            break;
                    }
                    // Reached for both known report types and for any other pzzldm, which returns
                    // the empty dictionary.
                    return obj;
                }
                else
                {
                    //调用失败
                    return "请求失败";
                }
            }
            catch (Exception)
            {
                // The bare throw rethrows with the original stack trace, so XML, parse and format
                // errors reach the caller unchanged.
                throw;
            }
        }
        /// <summary>
        /// 新建行
        /// </summary>
        /// <param name="Row"></param>
        /// <returns></returns>
        public static Grid CreateRow(int Row)
        {
            try
            {
                // Passing null makes the two-argument overload build a fresh Grid, so this always
                // returns a new grid holding Row auto-height rows.
                return CreateRow(null, Row);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 新建行
        /// </summary>
        /// <param name="gd">网格</param>
        /// <param name="Row">行数</param>
        /// <returns></returns>
        public static Grid CreateRow(Grid gd, int Row)
        {
            try
            {
                Grid grid;
                // A supplied grid is modified in place and returned, so the caller's grid and the
                // return value are the same object.
                if (gd != null)
                {
                    grid = gd;
                }
                else
                {
                    grid = new Grid();
                }
                // A zero or negative count returns the grid untouched rather than throwing, which
                // for a null argument means an empty new Grid.
                if (Row < 1)
                {
                    return grid;
                }
                // Rows are appended after any existing definitions; for example a grid with 2 rows
                // called with Row = 3 ends with 5.
                for (int i = 0; i < Row; i++)
                {
                    RowDefinition rowDefinition = new RowDefinition();
                    // Auto height sizes each row to its tallest content rather than sharing the
                    // remaining space.
                    rowDefinition.Height = GridLength.Auto;
                    grid.RowDefinitions.Add(rowDefinition);
                }
                return grid;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 新建列
        /// </summary>
        /// <param name="Column"></param>
        /// <returns></returns>
        public static Grid CreateColumn(int Column)
        {
            try
            {
                // Same pattern as CreateRow: null makes the overload start from a new Grid.
                return CreateColumn(null, Column);
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// 新建列
        /// </summary>
        /// <param name="gd">网格</param>
        /// <param name="Column">列数</param>
        /// <returns></returns>
        public static Grid CreateColumn(Grid gd, int Column)
        {
            try
            {
                Grid grid;
                if (gd != null)
                {
                    grid = gd;
                }
                else
                {
                    grid = new Grid();
                }
                // A zero or negative column count leaves the grid as it is.
                if (Column < 1)
                {
                    return grid;
                }
                for (int i = 0; i < Column; i++)
                {
                    ColumnDefinition columnDefinition = new ColumnDefinition();
                    // Auto width sizes each column to its widest content; new columns are appended
                    // after existing ones, so a grid with 1 column called with Column = 2 ends
                    // with 3.
                    columnDefinition.Width = GridLength.Auto;
                    grid.ColumnDefinitions.Add(columnDefinition);
                }
                return grid;
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// 新建边框
        /// </summary>
        /// <param name="Height">高度</param>
        /// <param name="width">宽度</param>
        /// <param name="Background">背景色</param>
        /// <returns></returns>
        public static Border CreateBoder(int Height, int width, String Background)
        {
            try
            {
                // The int sizes are converted to the double Width and Height, and the colour text
                // is turned into a Color by ReportHelper.ToColor before being wrapped in a new
                // SolidColorBrush.
                return new Border
                {
                    Height = Height,
                    Width = width,
                    Background = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor(Background))
                };
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 新建边框
        /// </summary>
        /// <param name="Height">高度</param>
        /// <param name="width">宽度</param>
        /// <param name="Background">背景色</param>
        /// <returns></returns>
        public static Border CreateBoder(int Height, int width, System.Windows.Media.Color Background)
        {
            try
            {
                // This overload takes a ready Color, skipping the text conversion, and otherwise
                // builds the Border the same way.
                return new Border
                {
                    Height = Height,
                    Width = width,
                    Background = new System.Windows.Media.SolidColorBrush(Background)
                };
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 获取地税税费种认定信息查询
        /// </summary>
        /// <param name="djxh">登记序号</param>
        /// <param name="zsxmdm">征收项目代码</param>
        /// <param name="sssq_q">税款所属期起</param>
        /// <param name="sssq_z">税款所属期止</param>
        /// <returns></returns>
        public static DSSFZRDEntity GetDSSFZRDInformation(string djxh, string zsxmdm, string sssq_q, string sssq_z)
        {
            try
            {
                // This entity is returned on success even when no record table is found, so a
                // non-null result does not guarantee listDSSFZRD was filled here.
                DSSFZRDEntity dssfzrddEntity = new DSSFZRDEntity();
                // The request is built by plain string concatenation, so the four arguments are
                // inserted verbatim into the element text; the sid attribute repeats the service
                // id passed to doServiceForNew below.
                string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML>   <business  comment=\"查询地税税费种认定信息请求报文\" sid=\"DS.NSRXX.CXDSSFZRDXX\">" +
                         "       <djxh>" + djxh + "</djxh>" +
                         "       <zsxm_dm>" + zsxmdm + "</zsxm_dm>" +
                         "       <sssq_q>" + sssq_q + "</sssq_q>" +
                         "       <sssq_z>" + sssq_z + "</sssq_z>" +
                         "   </business></taxML>";
                // The reply is expected to be XML; LoadXml throws XmlException on anything else,
                // and that exception is rethrown.
                string str = doServiceForNew("DS.NSRXX.CXDSSFZRDXX", xml);
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(str);//读取xml字符串
                // SelectSingleNode returns null for a missing path, so a reply without
                // returnMessage or returnCode throws NullReferenceException at .InnerText.
                string s1 = xmldoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                string s2 = xmldoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                // Any code other than "100" falls through to return null, so callers can separate
                // a failed query (null) from a successful empty one (an entity).
                if (s2.Equals("100"))
                {
                    XmlNode node2 = xmldoc.SelectSingleNode("taxML/business/returnData");
                    // An empty returnData leaves the entity unfilled and it is still returned.
                    if (!string.IsNullOrEmpty(node2.InnerText))
                    {
                        XmlDocument xmldoc2 = new XmlDocument();
                        xmldoc2.XmlResolver = null;
                        // returnData carries a second XML document as text, so its InnerText is
                        // parsed again as a full document with the same resolver setting.
                        xmldoc2.LoadXml(node2.InnerText);//读取xml字符串
                        // Only a root element named taxML is examined; any other root produces an
                        // entity with no list built here.
                        foreach (XmlNode node3 in xmldoc2.ChildNodes)
                        {
                            if (node3.NodeType == XmlNodeType.Element && node3.Name == "taxML")
                            {
                                foreach (XmlNode node4 in node3.ChildNodes)
                                {
                                    // Records are read only from sfzrdxxGrid children; if several
                                    // are present, each one creates a new list, so only the last
                                    // grid's records remain.
                                    if (node4.NodeType == XmlNodeType.Element && node4.Name == "sfzrdxxGrid")
                                    {
                                        // The list is created only once a grid element is found,
                                        // keeping records from any earlier grid out of it.
                                        dssfzrddEntity.listDSSFZRD = new List<DSSFZRD>();
                                        foreach (XmlNode node5 in node4.ChildNodes)
                                        {
                                            // Each element child of the grid is one record; text
                                            // and comment nodes between records are skipped.
                                            if (node5.NodeType == XmlNodeType.Element)
                                            {
                                                // A fresh DSSFZRD per record; fields absent from the
                                                // XML keep whatever default the type gives them.
                                                DSSFZRD dSSFZRD = new DSSFZRD();
                                                foreach (XmlNode node6 in node5.ChildNodes)
                                                {
                                                    if (node6.NodeType == XmlNodeType.Element)
                                                    {
                                                        // Field names are matched exactly and
                                                        // case-sensitively, so an element whose name differs
                                                        // only by case falls into default and is ignored;
                                                        // all values are kept as raw text with no parsing.
                                                        switch (node6.Name)
                                                        {
                                                            case "rdpzuuid"://认定凭证UUID
                                                                dSSFZRD.rdpzuuid = node6.InnerText;
                                                                break;
                                                            case "djxh"://登记序号
                                                                dSSFZRD.djxh = node6.InnerText;
                                                                break;
                                                            case "zfsbz"://作废标志
                                                                dSSFZRD.zfsbz = node6.InnerText;
                                                                break;
                                                            case "rdzsuuid"://认定证书UUID
                                                                dSSFZRD.rdzsuuid = node6.InnerText;
                                                                break;
                                                            case "zsxmDm"://征收项目代码
                                                                dSSFZRD.zsxmDm = node6.InnerText;
                                                                break;
                                                            case "zspmDm"://征收品目代码
                                                                dSSFZRD.zspmDm = node6.InnerText;
                                                                break;
                                                            case "rdyxqq"://认定有效期起
                                                                dSSFZRD.rdyxqq = node6.InnerText;
                                                                break;
                                                            case "rdyxqz"://认定有效期止
                                                                dSSFZRD.rdyxqz = node6.InnerText;
                                                                break;
                                                            case "hyDm"://行业代码
                                                                dSSFZRD.hyDm = node6.InnerText;
                                                                break;
                                                            case "sbqxDm"://申报期限代码
                                                                dSSFZRD.sbqxDm = node6.InnerText;
                                                                break;
                                                            case "nsqxDm"://纳税期限代码
                                                                dSSFZRD.nsqxDm = node6.InnerText;
                                                                break;
                                                            case "slhdwse"://税率核定位数额
                                                                dSSFZRD.slhdwse = node6.InnerText;
                                                                break;
                                                            case "yskmDm"://预算科目代码
                                                                dSSFZRD.yskmDm = node6.InnerText;
                                                                break;
                                                            case "zsl":
                                                                dSSFZRD.zsl = node6.InnerText;
                                                                break;
                                                            case "ysfpblDm"://预算分配比例代码
                                                                dSSFZRD.ysfpblDm = node6.InnerText;
                                                                break;
                                                            case "skgkDm"://税款国库代码
                                                                dSSFZRD.skgkDm = node6.InnerText;
                                                                break;
                                                            case "jkqxDm"://缴款期限代码
                                                                dSSFZRD.jkqxDm = node6.InnerText;
                                                                break;
                                                            case "zsdlfsDm"://征收代理方式代码
                                                                dSSFZRD.zsdlfsDm = node6.InnerText;
                                                                break;
                                                            case "zgswskfjDm"://主管税务所（科、分局）代码
                                                                dSSFZRD.zgswskfjDm = node6.InnerText;
                                                                break;
                                                            case "lrrDm"://录入人代码
                                                                dSSFZRD.lrrDm = node6.InnerText;
                                                                break;
                                                            case "lrrq"://录入日期
                                                                dSSFZRD.lrrq = node6.InnerText;
                                                                break;
                                                            case "sjgsdq"://数据归属地区
                                                                dSSFZRD.sjgsdq = node6.InnerText;
                                                                break;
                                                            case "yxbz"://有效标志
                                                                dSSFZRD.yxbz = node6.InnerText;
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                                // The record is added even if none of its children
                                                // matched a known field name.
                                                dssfzrddEntity.listDSSFZRD.Add(dSSFZRD);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Returned after a "100" code whether or not records were parsed.
                    return dssfzrddEntity;
                }

                // Reached only when returnCode is not "100"; the returnMessage text read above is
                // not passed back to the caller.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
