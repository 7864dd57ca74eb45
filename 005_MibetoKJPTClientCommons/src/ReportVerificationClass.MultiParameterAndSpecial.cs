/*
 * Evaluates cross-check rules over report data and reports each breach through
 * ReportVerificationMessageShow, returning true when the data passes. TwoParameter, ThreeParameter
 * and SevenParameter take a List<Object> of operands and choose the comparison by the rule id zj.
 * LX tells them whether that list holds single values or, as built by GetValueListByCell and
 * GetValueListByRow, a starting row at position 0 followed by one row-index-to-text dictionary per
 * column. SpecialVerification routes rules keyed by F_GZZJ to dedicated methods, most of which
 * parse entity.QZ themselves, read cells from the grid found through ReportInitClass and format
 * entity.NR as the message. The methods share no fields and get everything they use through their
 * parameters.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportVerificationClass
    {
        /// <summary>
        /// --两个参数的判断逻辑处理过程
        /// </summary>
        private static bool TwoParameter(List<Object> ListCellValue, string MessageContnet, string XXBM, string MessageType, string zj, string LX)
        {
            // Ends as true when no rule is breached, as whatever ReportVerificationMessageShow
            // returns when one is, and as false when anything inside the try throws, such as a bad
            // cast, an index past the list or unparsable text.
            bool dicResult;
            try
            {
                // szsJmse is the left-hand value and cbzmze the right-hand bound in every
                // comparison below; the row-wise rules refill both for each row.
                double szsJmse = 0;
                double cbzmze = 0;

                // These start as empty dictionaries, so under LX "0" the row loops below run zero
                // times instead of dereferencing null.
                Dictionary<int, string> szsJmseValue = new Dictionary<int, string>();
                Dictionary<int, string> cbzmzeValue = new Dictionary<int, string>();

                // vx records the position of the first failing row; added to SY it gives the row
                // number that is put into the message.
                var vx = 0;

                var SY = 0;

                // LX sets the layout of ListCellValue: "0" means single values at positions 1 and
                // 2, while "1" and "2" mean a starting row at position 0 and one Dictionary<int,
                // string> per operand at positions 1 and 2. Any other LX leaves every operand at
                // zero or empty.
                switch (LX)
                {
                    case "0":
                        szsJmse = StrToDoubleTableValue(ListCellValue[1].ToString());
                        cbzmze = StrToDoubleTableValue(ListCellValue[2].ToString());
                        break;
                    case "1":
                    case "2":
                        // When an element is not a Dictionary<int, string>, "as" yields null, so
                        // the later Count or Values access throws and the catch returns false.
                        szsJmseValue = ListCellValue[1] as Dictionary<int, string>;
                        cbzmzeValue = ListCellValue[2] as Dictionary<int, string>;
                        // Convert.ToInt32 throws on non-numeric text, which also ends in false.
                        SY = Convert.ToInt32(ListCellValue[0]);
                        break;
                    default:
                        break;
                }

                // bSpecial marks rules whose message shows a computed limit held in wcValue,
                // instead of the raw right-hand value.
                bool bResult = false;

                bool bSpecial = false;

                double wcValue = 0;

                // A zj that matches no case leaves bResult false, so the method returns true.
                switch (zj)
                {
                    case "047DC63EFE04479A8A7A70025014D5D2":/*逐行比较（日期或数值）*/
                        // Rows are paired by their position in Values, not by dictionary key, so
                        // both dictionaries must list the same rows in the same order. A shorter
                        // cbzmzeValue pushes the index out of range, and the method then returns
                        // false.
                        for (int index = 0; index < szsJmseValue.Count; index++)
                        {
                            // For this XXBM the row values are compared as dates, and the loop
                            // never reaches the numeric comparison below.
                            if (XXBM.Contains("0756321857"))
                            {
                                DateTime secondDate = DateTime.MinValue;
                                DateTime firstDate = DateTime.MinValue;
                                // Both dates are parsed only when both cells hold text; otherwise
                                // both stay DateTime.MinValue.
                                if (!string.IsNullOrWhiteSpace(szsJmseValue.Values.ToList()[index]) && !string.IsNullOrWhiteSpace(cbzmzeValue.Values.ToList()[index]))
                                {
                                    secondDate = Convert.ToDateTime(cbzmzeValue.Values.ToList()[index]);
                                    firstDate = Convert.ToDateTime(szsJmseValue.Values.ToList()[index]);
                                }
                                TimeSpan secondSpan = new TimeSpan(secondDate.Ticks);
                                TimeSpan firstSpan = new TimeSpan(firstDate.Ticks);
                                // The difference is first minus second, in minutes. If the first
                                // date is one day later the difference is 1440 and the row passes;
                                // equal dates give 0 and the row is flagged.
                                string minutes = firstSpan.Subtract(secondSpan).TotalMinutes.ToString();
                                if (Convert.ToInt32(minutes) > 0)
                                {
                                    continue;
                                }
                                bResult = true;
                                vx = index;
                                break;
                            }
                            // For numeric rows the first row where the first column exceeds the
                            // second is flagged, and the loop stops there, so only that row is
                            // reported. Example: {5, 9} against {6, 8}: row 0 passes, row 1 fails
                            // and vx becomes 1.
                            szsJmse = StrToDoubleTableValue(szsJmseValue.Values.ToList()[index]);
                            cbzmze = StrToDoubleTableValue(cbzmzeValue.Values.ToList()[index]);
                            if (szsJmse > cbzmze)
                            {
                                bResult = true;
                                vx = index;
                                break;
                            }
                        }
                        break;
                    case "22A67761EB8245F5A451D232128DB79A":/*小于等于*/
                        // This is a single-value check; only LX "0" fills szsJmse and cbzmze
                        // before it.
                        if (szsJmse > cbzmze)
                        {
                            bResult = true;
                        }
                        break;
                    case "10967422D3D44504A4E877950CD029F8":/*小于等于15%*/
                        // The limit is rounded to two decimals before the comparison. Example:
                        // cbzmze 1000 gives a limit of 150.00, so szsJmse 160 is flagged and the
                        // message shows 160 against the bound 150.
                        if (szsJmse > Math.Round((cbzmze * 0.15), 2, MidpointRounding.AwayFromZero))
                        {
                            bResult = true;

                            bSpecial = true;

                            wcValue = Math.Round((cbzmze * 0.15), 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                    case "7794E5B847034C2D91DAC483785D0E59":/*小于等于10%*/
                        // Same as the 15% rule with a 10% factor: cbzmze 2500 gives a limit of
                        // 250.00.
                        if (szsJmse > Math.Round((cbzmze * 0.1), 2, MidpointRounding.AwayFromZero))
                        {
                            bResult = true;

                            bSpecial = true;

                            wcValue = Math.Round((cbzmze * 0.1), 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                    case "87CBD86B4E3542D6BF34A1319BEDF7AA":/*大于*/
                        // This fails whenever the first value is not strictly greater, so equal
                        // values fail.
                        if (szsJmse <= cbzmze)
                        {
                            bResult = true;
                        }
                        break;
                    case "42B629351B93485EACCA6A0A5D91D513":/*大于等于0且小于等于*/
                        // This is a two-sided range: it fails above the bound and also below zero.
                        if (szsJmse > cbzmze || szsJmse < 0)
                        {
                            bResult = true;
                        }
                        break;
                    case "106A4BFE8C9A42E998465A6A87A6A9E1":/*等于*/
                        // This is an exact double comparison with no rounding, so values that
                        // differ only past the second decimal still fail.
                        if (szsJmse != cbzmze)
                        {
                            bResult = true;
                        }
                        break;
                    case "5291ED73C08E412F8AA2187E884926F6":/*逐行小于等于*/
                        // Same row walk as the first rule but without the date branch; only the
                        // first failing row is reported.
                        for (int index = 0; index < szsJmseValue.Count; index++)
                        {
                            szsJmse = StrToDoubleTableValue(szsJmseValue.Values.ToList()[index]);
                            cbzmze = StrToDoubleTableValue(cbzmzeValue.Values.ToList()[index]);
                            if (szsJmse > cbzmze)
                            {
                                bResult = true;
                                vx = index;
                                break;
                            }
                        }
                        break;
                    case "23D4C269FBEE4D888A2AE524D9708E2B":/*大于等于*/
                        if (szsJmse < cbzmze)
                        {
                            bResult = true;
                        }
                        break;
                    case "A9819E4911334F368C8FFE59404DD3EA":/*大于0的情况下小于等于15%*/
                        // When cbzmze is zero or negative this rule never fails, whatever szsJmse
                        // is.
                        if ((cbzmze > 0) && (szsJmse > Math.Round((cbzmze * 0.15), 2, MidpointRounding.AwayFromZero)))
                        {
                            bResult = true;

                            bSpecial = true;

                            wcValue = Math.Round((cbzmze * 0.15), 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                    case "B165CBC441BA419E85E57F258D0B2D80":/*大于0的情况下小于等于10%*/
                        if ((cbzmze > 0) && (szsJmse > Math.Round((cbzmze * 0.1), 2, MidpointRounding.AwayFromZero)))
                        {
                            bResult = true;

                            bSpecial = true;

                            wcValue = Math.Round((cbzmze * 0.1), 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                    case "3E43DEE2DD0A40279304D09CC16E832E":
                        // This flags a nonzero first value when the second is zero or below; when
                        // the second is positive nothing is checked.
                        if (cbzmze <= 0 && szsJmse != 0)
                        {
                            bResult = true;
                        }
                        break;

                }

                if (bResult)
                {
                    // LX picks the placeholder layout: "0" templates take the value at {0} and the
                    // bound at {1}, while "1" and "2" templates take the row number at {0}.
                    switch (LX)
                    {
                        case "0":
                            if (bSpecial)
                            {
                                // wcValue was already rounded when it was set.
                                MessageContnet = string.Format(MessageContnet, Math.Round(szsJmse, 2, MidpointRounding.AwayFromZero), wcValue);
                            }
                            else
                            {
                                MessageContnet = string.Format(MessageContnet, Math.Round(szsJmse, 2, MidpointRounding.AwayFromZero), Math.Round(cbzmze, 2, MidpointRounding.AwayFromZero));
                            }
                            break;
                        case "1":
                        case "2":
                            // The date template takes only the row number. This branch needs XXBM
                            // to equal the code exactly; any other XXBM gets the three-argument
                            // layout.
                            if (XXBM.Equals("0756321857"))
                            {
                                // Example: SY 3 with the failure at position 2 prints row 5.
                                MessageContnet = string.Format(MessageContnet, SY + vx);
                            }
                            else
                            {
                                if (bSpecial)
                                {
                                    MessageContnet = string.Format(MessageContnet, SY + vx, Math.Round(szsJmse, 2, MidpointRounding.AwayFromZero), wcValue);
                                }
                                else
                                {
                                    MessageContnet = string.Format(MessageContnet, SY + vx, Math.Round(szsJmse, 2, MidpointRounding.AwayFromZero), Math.Round(cbzmze, 2, MidpointRounding.AwayFromZero));
                                }
                            }
                            break;
                        default:
                            break;
                    }

                    // The rule's outcome now rests on ReportVerificationMessageShow for this
                    // message and MessageType.
                    dicResult = ReportVerificationMessageShow(MessageContnet, XXBM, MessageType);
                }
                else
                {
                    dicResult = true;
                }
            }
            catch (Exception)
            {
                // Any exception, including a template that string.Format rejects, is swallowed
                // here and turned into false.
                dicResult = false;
            }
            return dicResult;
        }
        /// <summary>
        /// --三个参数的判断逻辑处理过程
        /// </summary>
        private static bool ThreeParameter(List<Object> ListCellValue, string MessageContnet, string XXBM, string MessageType, string zj, string LX)
        {
            // Same return contract as TwoParameter: true on pass, the message result on a breach,
            // false on any exception.
            bool dicResult;
            try
            {
                double szsJmse = 0;
                double yjnsze = 0;
                double jmsejsfze = 0;

                Dictionary<int, string> szsJmseValue = new Dictionary<int, string>();
                Dictionary<int, string> yjnszeValue = new Dictionary<int, string>();
                Dictionary<int, string> jmsejsfzeValue = new Dictionary<int, string>();

                var SY = 0;
                var VX = 0;

                // Same LX layout as TwoParameter but with three operands at positions 1 to 3, so
                // LX "0" needs at least four elements.
                switch (LX)
                {
                    case "0":
                        szsJmse = StrToDoubleTableValue(ListCellValue[1].ToString());
                        yjnsze = StrToDoubleTableValue(ListCellValue[2].ToString());
                        jmsejsfze = StrToDoubleTableValue(ListCellValue[3].ToString());
                        break;
                    case "1":
                    case "2":
                        szsJmseValue = ListCellValue[1] as Dictionary<int, string>;
                        yjnszeValue = ListCellValue[2] as Dictionary<int, string>;
                        jmsejsfzeValue = ListCellValue[3] as Dictionary<int, string>;
                        SY = Convert.ToInt32(ListCellValue[0]);
                        break;
                    default:
                        break;
                }

                bool bResult = false;

                bool bSpecial = false;

                double wcValue = 0;

                // Every rule here sets bSpecial, so the message shows szsJmse together with the
                // derived value held in wcValue.
                switch (zj)
                {
                    case "819DAAB415C8445F9D23A3D415EE8BD2":
                        // Example: yjnsze 100.004 plus jmsejsfze 50 is 150.004, which rounds to
                        // 150.00; szsJmse 149.99 fails and 150 passes.
                        if (szsJmse < Math.Round(yjnsze + jmsejsfze, 2, MidpointRounding.AwayFromZero))
                        {
                            bResult = true;

                            bSpecial = true;

                            wcValue = Math.Round(yjnsze + jmsejsfze, 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                    case "163ACED904804EA6B5236FB149EBAA2A":
                        // This requires exact equality with the rounded difference: 300 minus
                        // 120.5 is 179.5, so szsJmse must be exactly 179.5.
                        if (szsJmse != Math.Round(yjnsze - jmsejsfze, 2, MidpointRounding.AwayFromZero))
                        {
                            bResult = true;

                            bSpecial = true;

                            wcValue = Math.Round(yjnsze - jmsejsfze, 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                    case "03657806D82C46A3AEFFC7E6F378DEFC":
                        // Like the first rule, but a negative szsJmse also fails, even when the
                        // sum is negative too.
                        if (szsJmse < Math.Round(yjnsze + jmsejsfze, 2, MidpointRounding.AwayFromZero) || szsJmse < 0)
                        {
                            bResult = true;

                            bSpecial = true;

                            wcValue = Math.Round(yjnsze + jmsejsfze, 2, MidpointRounding.AwayFromZero);
                        }
                        break;
                }

                if (bResult)
                {
                    // The placeholder layout follows TwoParameter: {0} is the value for LX "0" and
                    // the row number for LX "1" and "2".
                    switch (LX)
                    {
                        case "0":
                            if (bSpecial)
                            {
                                MessageContnet = string.Format(MessageContnet, Math.Round(szsJmse, 2, MidpointRounding.AwayFromZero), wcValue);
                            }
                            else
                            {
                                MessageContnet = string.Format(MessageContnet, szsJmse.ToString("N2"), yjnsze.ToString("N2"), jmsejsfze.ToString("N2"));
                            }
                            break;
                        case "1":
                        case "2":
                            if (bSpecial)
                            {
                                MessageContnet = string.Format(MessageContnet, SY + VX, Math.Round(szsJmse, 2, MidpointRounding.AwayFromZero), wcValue);
                            }
                            else
                            {
                                MessageContnet = string.Format(MessageContnet, SY + VX, szsJmse.ToString("N2"), yjnsze.ToString("N2"), jmsejsfze.ToString("N2"));
                            }
                            break;
                        default:
                            break;
                    }

                    dicResult = ReportVerificationMessageShow(MessageContnet, XXBM, MessageType);
                }
                else
                {
                    dicResult = true;
                }
            }
            catch (Exception)
            {
                // Any exception becomes false, as in TwoParameter.
                dicResult = false;
            }
            return dicResult;
        }
        /// <summary>
        /// ---七个参数的判断逻辑
        /// </summary>
        private static bool SevenParameter(List<Object> ListCellValue, string MessageContnet, string XXBM, string MessageType, string zj, string LX)
        {
            // Same return contract as TwoParameter and ThreeParameter.
            bool dicResult;
            try
            {
                double szsJmse = 0;
                double yjnsze = 0;
                double jmsejsfze = 0;
                double dxwgmjns = 0;
                double yfnssdd = 0;
                double qjwg = 0;
                double khdzwg = 0;

                Dictionary<int, string> szsJmseValue = new Dictionary<int, string>();
                Dictionary<int, string> yjnszeValue = new Dictionary<int, string>();
                Dictionary<int, string> jmsejsfzeValue = new Dictionary<int, string>();
                Dictionary<int, string> dxwgmjnsValue = new Dictionary<int, string>();
                Dictionary<int, string> yfnssddValue = new Dictionary<int, string>();
                Dictionary<int, string> qjwgValue = new Dictionary<int, string>();
                Dictionary<int, string> khdzwgValue = new Dictionary<int, string>();

                var SY = 0;
                var VX = 0;

                // LX "0" needs eight elements: position 0 is not read here, and the seven values
                // sit at positions 1 to 7.
                switch (LX)
                {
                    case "0":
                        szsJmse = StrToDoubleTableValue(ListCellValue[1].ToString());
                        yjnsze = StrToDoubleTableValue(ListCellValue[2].ToString());
                        jmsejsfze = StrToDoubleTableValue(ListCellValue[3].ToString());
                        dxwgmjns = StrToDoubleTableValue(ListCellValue[4].ToString());
                        yfnssdd = StrToDoubleTableValue(ListCellValue[5].ToString());
                        qjwg = StrToDoubleTableValue(ListCellValue[6].ToString());
                        khdzwg = StrToDoubleTableValue(ListCellValue[7].ToString());
                        break;
                    case "1":
                    case "2":
                        szsJmseValue = ListCellValue[1] as Dictionary<int, string>;
                        yjnszeValue = ListCellValue[2] as Dictionary<int, string>;
                        jmsejsfzeValue = ListCellValue[3] as Dictionary<int, string>;
                        dxwgmjnsValue = ListCellValue[4] as Dictionary<int, string>;
                        yfnssddValue = ListCellValue[5] as Dictionary<int, string>;
                        qjwgValue = ListCellValue[6] as Dictionary<int, string>;
                        khdzwgValue = ListCellValue[7] as Dictionary<int, string>;

                        SY = Convert.ToInt32(ListCellValue[0]);
                        break;
                    default:
                        break;
                }

                bool bResult = false;

                bool bSpecial = false;

                double wcValue = 0;

                switch (zj)
                {
                    case "8417F6BF76F844C1BD58799768442816":
                        // Example: 1000 + 200 − 150 − 50 + 30 + 20 = 1050, so szsJmse 1100 fails
                        // and the message shows 1100 against 1050. The same rule id routes
                        // SpecialVerification to SDS_A_Special_Eight, which also requires zero
                        // when the sum is not positive.
                        double value = Math.Round((yjnsze + jmsejsfze - dxwgmjns - yfnssdd + qjwg + khdzwg), 2, MidpointRounding.AwayFromZero);
                        if (szsJmse > value)
                        {
                            bResult = true;

                            bSpecial = true;

                            wcValue = value;
                        }
                        break;
                }

                if (bResult)
                {
                    switch (LX)
                    {
                        // Because the only rule sets bSpecial, the message carries the rounded
                        // szsJmse and the computed sum.
                        case "0":
                            if (bSpecial)
                            {
                                MessageContnet = string.Format(MessageContnet, Math.Round(szsJmse, 2, MidpointRounding.AwayFromZero), wcValue);
                            }
                            else
                            {
                                MessageContnet = string.Format(MessageContnet, szsJmse.ToString("N2"), yjnsze.ToString("N2"), jmsejsfze.ToString("N2"), dxwgmjns.ToString("N2"), yfnssdd.ToString("N2"), qjwg.ToString("N2"), khdzwg.ToString("N2"));
                            }
                            break;
                        case "1":
                        case "2":
                            if (bSpecial)
                            {
                                MessageContnet = string.Format(MessageContnet, SY + VX, Math.Round(szsJmse, 2, MidpointRounding.AwayFromZero), wcValue);
                            }
                            else
                            {
                                MessageContnet = string.Format(MessageContnet, SY + VX, szsJmse.ToString("N2"), yjnsze.ToString("N2"), jmsejsfze.ToString("N2"), dxwgmjns.ToString("N2"), yfnssdd.ToString("N2"), qjwg.ToString("N2"), khdzwg.ToString("N2"));
                            }
                            break;
                        default:
                            break;
                    }

                    dicResult = ReportVerificationMessageShow(MessageContnet, XXBM, MessageType);
                }
                else
                {
                    dicResult = true;
                }
            }
            catch (Exception)
            {
                dicResult = false;
            }
            return dicResult;
        }
        /// <summary>
        /// 根据行获取报表多个数据
        /// </summary>
        /// <param name="rows">行列表</param>
        /// <param name="cells">单元格列表</param>
        /// <param name="dicReports">当前已经生成的报表列表</param>
        /// <returns></returns>
        private static List<Object> GetValueListByCell(string rows, string cells, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // Returns null when dicReports is null, when the table key finds no report or when
            // anything throws. Returns an empty list when no column has a row in range.
            try
            {
                if (dicReports != null)
                {
                    List<Object> valueList = new List<object>();

                    // rows has the form "high-low", so "3-5" gives high "3" and low "5". Without a
                    // '-', index [1] throws and the method returns null.
                    var high = rows.Split('-')[0];

                    var low = rows.Split('-')[1];

                    List<string> cellArray = new List<string>();

                    // Only the '|' segments that contain ';' are columns. The ';' is removed, and
                    // the text after the first comma names the column.
                    foreach (var cell in cells.Split('|'))
                    {
                        if (cell.Contains(";"))
                        {
                            cellArray.Add(cell.Replace(";", ""));
                        }
                    }

                    // The first '|' segment of cells is the report key.
                    var tableName = cells.Split('|')[0];//报表Key

                    var item = ReportInitClass.ReportDataGridByReportName(dicReports, tableName);

                    if (item != null)
                    {
                        foreach (var cell in cellArray)
                        {
                            if (!string.IsNullOrWhiteSpace(cell))
                            {
                                var columnValue = cell.Split(',')[1];

                                Dictionary<int, string> dicValue = new Dictionary<int, string>();

                                // Every row index of the grid is tested against the bounds, so a
                                // range past the end is cut short instead of failing. Example:
                                // high 3 and low 5 on a 4-row grid yield key 3 only.
                                for (int i = 0; i < item.DataSource.Count; i++)
                                {
                                    if (i >= Convert.ToInt32(high) && i <= Convert.ToInt32(low))
                                    {
                                        // The dictionary is keyed by row index, so positions in
                                        // Values run high, high+1 and so on, which is what
                                        // TwoParameter's position-based pairing relies on.
                                        dicValue.Add(i, item.GetCellValue(columnValue, i.ToString(), false));
                                    }
                                }

                                if (dicValue.Count > 0)
                                {
                                    // The third '|' segment is inserted once, ahead of the first
                                    // dictionary, and is read back by the parameter methods as the
                                    // starting row SY through Convert.ToInt32. If no column yields
                                    // rows, nothing is inserted.
                                    if (valueList.Count == 0)
                                    {
                                        valueList.Add(cells.Split('|')[2]);
                                    }
                                    valueList.Add(dicValue);
                                }

                            }
                        }
                        return valueList;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// 获取报表数据根据单元格（列）
        /// </summary>
        /// <param name="cells">单元格比如09101|3,9;B</param>
        /// <param name="rows">有效行 3-3;37-37</param>
        /// <param name="dicReports">报表模型对象最重要的参数</param>
        private static List<Object> GetValueListByRow(string cells, string rows, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // Same null contract as GetValueListByCell.
            try
            {
                if (dicReports != null)
                {
                    List<Object> valueList = new List<object>();

                    // Here the "high-low" range is read from cells, and the report key from the
                    // first '|' segment of rows, the reverse of GetValueListByCell.
                    var high = cells.Split('-')[0];

                    var low = cells.Split('-')[1];

                    List<string> cellArray = new List<string>();

                    foreach (var cell in cells.Split('|'))
                    {
                        if (cell.Contains(";"))
                        {
                            cellArray.Add(cell.Replace(";", ""));
                        }
                    }

                    var tableName = rows.Split('|')[0];//报表Key

                    var item = ReportInitClass.ReportDataGridByReportName(dicReports, tableName);

                    if (item != null)
                    {
                        foreach (var cell in cellArray)
                        {
                            if (!string.IsNullOrWhiteSpace(cell))
                            {
                                // The text before the first comma is used as the column argument.
                                var columnValue = cell.Split(',')[0];

                                Dictionary<int, string> dicValue = new Dictionary<int, string>();

                                // Unlike GetValueListByCell, the bounds are not checked against
                                // DataSource. If high exceeds low, the dictionary stays empty and
                                // is skipped.
                                for (int i = Convert.ToInt32(high); i <= Convert.ToInt32(low); i++)
                                {
                                    dicValue.Add(i, item.GetCellValue(i.ToString(), columnValue, false));
                                }

                                if (dicValue.Count > 0)
                                {
                                    if (valueList.Count == 0)
                                    {
                                        // As in GetValueListByCell, the third '|' segment of cells
                                        // goes in once, ahead of the first dictionary.
                                        valueList.Add(cells.Split('|')[2]);
                                    }
                                    valueList.Add(dicValue);
                                }

                            }
                        }
                        return valueList;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// ---内资企业A类表类型---特殊的校验逻辑处理
        /// </summary>
        /// <param name="item"></param>
        private static bool SpecialVerification(SB_JYXXBEntity item, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // Stays true when F_GZZJ matches no case, so an unlisted rule passes.
            var Results = true;
            switch (item.F_GZZJ)
            {
                case "5C1DC20E27884A788803271E759D908C":
                    Results = SDS_A_Special_One(item, dicReports);
                    break;
                case "FA4BC454E6A444E58C542A9859C83E89":
                    Results = SDS_A_Special_Two(item, dicReports);
                    break;
                case "11D38431647F46D8B46B9A71953EF949":
                    Results = CheckBoxVerification_One(item, dicReports);
                    break;
                case "7C9A8F6FBBD24337A7AD6F7C79E5C1F2":
                    Results = SDS_A_Special_Three(item, dicReports);
                    break;
                case "AE6F6428167445938716C101E0455678":
                    Results = SDS_A_Special_Four(item, dicReports);
                    break;
                case "F68A1B8C3C974CE4B0F320DFCD7F2C78":
                    Results = SDS_A_Special_Five(item, dicReports);
                    break;
                case "B2D0421EA7FF40AE88D0C89DDB7352B0":
                    Results = SDS_A_Special_Six(item, dicReports);
                    break;
                case "D409CC6F6E5B43EEBFE04E67C35933F1":
                    Results = SDS_A_Special_Seven(item, dicReports);
                    break;
                case "8417F6BF76F844C1BD58799768442816":
                    Results = SDS_A_Special_Eight(item, dicReports);
                    break;
                case "611F63B286A34FC98169E0BAE3841B8B":
                    // This is the only case that passes an extra argument: the text the cell is
                    // expected to equal depends on item.BM.
                    if (item.BM.Equals("1033961350"))
                    {
                        Results = SDS_A_Special_Nine(item, dicReports, "7010");
                    }
                    else
                    {
                        Results = SDS_A_Special_Nine(item, dicReports, "1");
                    }                   
                    break;
                case "03D92EE5FC0D469FB3074CFEA280E6D7":
                    Results = SDS_A_Special_Ten(item, dicReports);       
                    break;
                case "204FA5AB37F045A7B337A40DB11960E7":
                    Results = SDS_A_Special_Eleven(item, dicReports);
                    break;
                case "23D4C269FBEE4D888A2AE524D9708E2B":
                    // This id also appears as a comparison rule in TwoParameter; here it goes to
                    // the hidden-condition check.
                    Results = SDS_A_Special_Hide(item, dicReports);
                    break;
            }
            return Results;
        }
        //---隐藏条件满足时比较两个单元格的大小
        private static bool SDS_A_Special_Hide(SB_JYXXBEntity entity, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // Returns true unless the comparison runs and fails, in which case it returns what
            // ReportVerificationMessageShow returns.
            var results = true;


            // QZ is a ';'-separated list of items, each of the form "reportKey|x,y". Items
            // containing '$' are conditions; the rest are operands, read in order, so the first
            // operand is compared with the second.
            var first = entity.QZ.Split(';');
            bool bDebug = false;
            List<string> ListValue = new List<string>();
            string TempValue = "";
            foreach (var item in first)
            {
                if (!string.IsNullOrWhiteSpace(item))
                {
                    var tableName = item.Split('|')[0];//报表Key
                    var reportItem = ReportInitClass.ReportDataGridByReportName(dicReports, tableName);
                    if (reportItem == null)
                    {
                        // A missing report ends the check as passed, and any items already read
                        // are discarded.
                        return results;
                    }
                    if (item.Contains("$"))
                    {
                        //是否隐藏列的条件
                        var column = item.Split('|')[1].Split(',')[0];

                        var chareC = item.Split('|')[1].Split(',')[1].Split('$')[1];

                        // The GetHideValue result decides the flow: "Y" enables the comparison,
                        // "N" stops parsing, and any other value is kept as an operand.
                        TempValue = GetHideValue(reportItem, column, chareC);

                        if (TempValue.Equals("Y"))
                        {
                            bDebug = true;
                        }
                        else if (TempValue.Equals("N"))
                        {
                            //不满足条件，直接跳出
                            break;
                        }
                        else
                        {
                            // Other condition results take ListValue slots in item order, ahead of
                            // or between the cell operands.
                            ListValue.Add(TempValue);
                        }
                    }
                    else
                    {
                        //参于运算的单元格
                        var columnA = item.Split('|')[1].Split(',')[1];//列

                        // For operand items the part before the comma is the row and the part
                        // after it is the column, the reverse of the condition items above.
                        var rowB = item.Split('|')[1].Split(',')[0];//行

                        //参于运算的单元格
                        ListValue.Add(reportItem.GetCellValue(columnA, rowB, true, true));
                    }
                }
            }
            // Without a "Y" condition no comparison runs. An "N" that comes after a "Y" stops
            // parsing but leaves the check enabled.
            if (bDebug)
            {
                double zero = 0;
                // With fewer than two operands the rule passes.
                if (ListValue.Count >= 2)
                {
                    if (string.IsNullOrWhiteSpace(ListValue[0]))
                    {
                        ListValue[0] = "0";
                    }
                    if (string.IsNullOrWhiteSpace(ListValue[1]))
                    {
                        ListValue[1] = "0";
                    }
                    if (Convert.ToDouble(ListValue[0].Replace(",", "")) < Convert.ToDouble(ListValue[1].Replace(",", "")))
                    {
                        // The template receives the first value at {0}, the second at {1} and zero
                        // at {2}; the message type is fixed at "0".
                        results = ReportVerificationMessageShow(string.Format(entity.NR, Convert.ToDouble(ListValue[0].Replace(",", "")), Convert.ToDouble(ListValue[1].Replace(",", "")), zero), entity.BM, "0");
                    }
                }
            }

            return results;
        }
        /// <summary>
        /// 条件值为“1”时，第一个单元格应等于第二个单元格的15%
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        private static bool SDS_A_Special_Eleven(SB_JYXXBEntity entity, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            var results = true;

            // QZ is parsed as in SDS_A_Special_Hide, but here the only accepted condition value is
            // "1".
            var first = entity.QZ.Split(';');
            bool bCheck = false;
            List<string> ListValue = new List<string>();
            string TempValue = "";
            foreach (var item in first)
            {
                if (!string.IsNullOrWhiteSpace(item))
                {
                    var tableName = item.Split('|')[0];//报表Key
                    var reportItem = ReportInitClass.ReportDataGridByReportName(dicReports, tableName);
                    if (reportItem == null)
                    {
                        // A missing report ends the check as passed.
                        return results;
                    }
                    if (item.Contains("$"))
                    {
                        //校验的前提条件
                        var column = item.Split('|')[1].Split(',')[0];

                        var chareC = item.Split('|')[1].Split(',')[1].Split('$')[1];

                        TempValue = GetHideValue(reportItem, column, chareC);

                        // Any condition value other than "1" stops parsing. If no earlier
                        // condition passed, bCheck stays false and the rule passes.
                        if (!TempValue.Equals("1"))
                        {
                            break;
                        }
                        bCheck = true;
                    }
                    else
                    {
                        var columnA = item.Split('|')[1].Split(',')[1];//列

                        var rowB = item.Split('|')[1].Split(',')[0];//行

                        //参于运算的单元格
                        ListValue.Add(reportItem.GetCellValue(columnA, rowB, true, true));
                    }
                }
            }
            if (bCheck)
            {
                double limit = 0;
                // With fewer than two operands the rule passes.
                if (ListValue.Count >= 2)
                {
                    if (string.IsNullOrWhiteSpace(ListValue[0]))
                    {
                        ListValue[0] = "0";
                    }
                    if (string.IsNullOrWhiteSpace(ListValue[1]))
                    {
                        ListValue[1] = "0";
                    }
                    // Only the limit is rounded, and the comparison below is exact. Example: a
                    // second cell of "2,000" gives 300.00; a first value of 300 passes, while
                    // 299.5 or 300.001 fails.
                    limit = Math.Round(Convert.ToDouble(ListValue[1].Replace(",", "")) * 0.15, 2, MidpointRounding.AwayFromZero);
                    if (Convert.ToDouble(ListValue[0].Replace(",", "")) != limit)
                    {
                        // The message shows the first value at {0} and the limit at {1}.
                        results = ReportVerificationMessageShow(string.Format(entity.NR, Convert.ToDouble(ListValue[0].Replace(",", "")), limit), entity.BM, "0");
                    }
                }
            }

            return results;
        }
        /// <summary>
        /// 条件值为“3”或“True”时，单元格不能为空且不能小于0
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        private static bool SDS_A_Special_Ten(SB_JYXXBEntity entity, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            var results = true;

            // QZ is parsed as in SDS_A_Special_Hide, but here a single cell is checked.
            var first = entity.QZ.Split(';');
            bool bCheck = false;
            string CellValue = "";
            string TempValue = "";
            foreach (var item in first)
            {
                if (!string.IsNullOrWhiteSpace(item))
                {
                    var tableName = item.Split('|')[0];//报表Key
                    var reportItem = ReportInitClass.ReportDataGridByReportName(dicReports, tableName);
                    if (reportItem == null)
                    {
                        // A missing report ends the check as passed.
                        return results;
                    }
                    if (item.Contains("$"))
                    {
                        //校验的前提条件
                        var column = item.Split('|')[1].Split(',')[0];

                        var chareC = item.Split('|')[1].Split(',')[1].Split('$')[1];

                        TempValue = GetHideValue(reportItem, column, chareC);

                        // Either "3" or "True" enables the check; any other value stops parsing.
                        if (!TempValue.Equals("3") && TempValue != "True")
                        {
                            break;
                        }
                        bCheck = true;
                    }
                    else
                    {
                        // Each operand item overwrites CellValue, so only the last one is checked.
                        var columnA = item.Split('|')[1].Split(',')[1];//列

                        var rowB = item.Split('|')[1].Split(',')[0];//行

                        //参于校验的单元格
                        CellValue = reportItem.GetCellValue(columnA, rowB, true, true);
                    }
                }
            }
            if (bCheck)
            {
                // A blank cell fails before any parsing because || short-circuits. "-5" fails and
                // "1,000" parses as 1000 and passes; non-numeric text throws, and this method has
                // no catch.
                if (string.IsNullOrWhiteSpace(CellValue) || Convert.ToDouble(CellValue.Replace(",", "")) < 0)
                {
                    // The template receives the raw cell text, not the parsed number.
                    results = ReportVerificationMessageShow(string.Format(entity.NR, CellValue), entity.BM, "0");
                }
            }

            return results;
        }
        /// <summary>
        /// 一个单元格，值等于某一个指定的字符串
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="dicReports"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static bool SDS_A_Special_Nine(SB_JYXXBEntity entity, Dictionary<string, Dictionary<object, object>> dicReports, string value)
        {
            var results = true;

            // Positions 1 and 2 of the list are read, so it must have at least three elements.
            var ListStr = GetCellValue(entity.QZ, dicReports) as List<Object>;

            var first = StrToDoubleTableValue(ListStr[1].ToString());

            // This fails only when the number at position 1 is positive and the text at position 2
            // differs from value. Example: value "1", number 10 and text "0" is flagged; a number
            // of 0 passes whatever the text.
            if (!ListStr[2].ToString().Equals(value) && first > 0)
            {
                // Unlike the sibling methods, the message type comes from entity.QZBZ, and NR is
                // shown without formatting.
                results = ReportVerificationMessageShow(entity.NR, entity.BM, entity.QZBZ);
            }

            return results;
        }
        /// <summary>
        /// A201010第29行应不超过A200000第3行+4行-5行-A201010第1行+16行+24行的和，该和不大于0时第29行应为0
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        private static bool SDS_A_Special_Eight(SB_JYXXBEntity entity, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            var result = true;

            // Positions 1 to 7 are read; position 0 is not used.
            var ListCellValue = GetCellValue(entity.QZ, dicReports) as List<Object>;

            var first = StrToDoubleTableValue(ListCellValue[1].ToString());
            var second = StrToDoubleTableValue(ListCellValue[2].ToString());
            var third = StrToDoubleTableValue(ListCellValue[3].ToString());
            var four = StrToDoubleTableValue(ListCellValue[4].ToString());
            var five = StrToDoubleTableValue(ListCellValue[5].ToString());
            var six = StrToDoubleTableValue(ListCellValue[6].ToString());
            var seven = StrToDoubleTableValue(ListCellValue[7].ToString());

            // Example: 100 + 50 − 20 − 10 + 5 + 5 = 130.
            var value = Math.Round(second + third - four - five + six + seven, 2, MidpointRounding.AwayFromZero);

            // There are two regimes: a positive sum is an upper bound for the first value, and
            // otherwise the first value must be exactly 0.
            if (value > 0)
            {
                // Example: a first value of 140 against a sum of 130 fails, and the message shows
                // 140 and 130.
                if (first > value)
                {
                    // The fixed text is appended to entity.NR, so NR becomes part of the format
                    // string.
                    string message = entity.NR + "＞0时，A201010第29行（{0}）应≤A200000第3行+4行-5行-A201010第1行+16行+24行（{1}）";

                    var messageContnet = string.Format(message, Math.Round(first, 2, MidpointRounding.AwayFromZero), value);

                    result = ReportVerificationMessageShow(messageContnet, entity.BM, "0");
                }
            }
            else if (first != 0)
            {
                // Example: a sum of −5 with a first value of 3 lands here. The sum is still passed
                // to string.Format, but this template uses only {0}, and the extra argument is
                // ignored.
                string message = entity.NR + "≤0时，A201010第29行（{0}）＝0";

                var messageContnet = string.Format(message, Math.Round(first, 2, MidpointRounding.AwayFromZero), value);

                result = ReportVerificationMessageShow(messageContnet, entity.BM, "0");
            }
            // Stays true when the first value meets the regime that applies.
            return result;
        }
    }
}
