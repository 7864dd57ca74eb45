/*
 * Runs rule checks on tax report grids: each check reads cells named in a rule string and, when a
 * rule fails, shows or records a message. Each SDS_A_Special_* method and CheckBoxVerification_One
 * splits entity.QZ on ';' into "report|row,cell" entries. It finds each grid through
 * ReportInitClass, gathers ordinary, footer or hidden-field values, compares them, and calls
 * ReportVerificationMessageShow on failure. That method either shows a dialog or, when
 * IsShowMessageBox is off, stores the text in the shared ErrMessage; it returns false unless the
 * user accepts a prompt. GetCellValue, GetCellValues and GetHideValue are lower-level readers, and
 * ReportVerificationSpecial and ReportVerificationForZeroSumbit pick a verification routine from a
 * code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;


namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportVerificationClass
    {
        private static bool SDS_A_Special_Seven(SB_JYXXBEntity entity, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            bool IsSuccess = true;
            // entity.QZ must be non-null; empty segments, such as one after a trailing ';', are
            // skipped below.
            string[] QZs = entity.QZ.Split(';');
            // Set only by a '$' entry whose hidden value matches; while it stays false no rule is
            // tested and the method returns true.
            bool IsCellValueNull = false;
            // Overwritten by every footer or ordinary entry, so the last such entry in QZ is the
            // one tested.
            string CellValue = "";
            string HideValue = "";
            foreach (string mVarQZ in QZs)
            {
                if (!string.IsNullOrWhiteSpace(mVarQZ))
                {
                    // The report name is the text before the first '|'.
                    string ReportName = mVarQZ.Split('|')[0];
                    ReportDataGrid<SB_MBBEntity> MyRdg = ReportInitClass.ReportDataGridByReportName(dicReports, ReportName);
                    // A report name with no matching grid ends the check as passed, even if an
                    // earlier entry already armed it.
                    if (MyRdg == null)
                    {
                        return IsSuccess;
                    }
                    if (mVarQZ.Contains("$"))
                    {
                        // For "row,x$L5" the row is the text before ',' and the hidden column is
                        // the text after '$'; the text between ',' and '$' is not used.
                        string Row = mVarQZ.Split('|')[1].Split(',')[0];
                        string Cell = mVarQZ.Split('|')[1].Split(',')[1].Split('$')[1];
                        HideValue = GetHideValue(MyRdg, Row, Cell);
                        // A non-matching hidden value leaves the loop at once, so later entries
                        // are never read; if the gate entry comes first, the result is true.
                        if (!HideValue.Equals("1"))
                        {
                            break;
                        }
                        IsCellValueNull = true;
                    }
                    else if (mVarQZ.Contains("@"))
                    {
                        string Row = mVarQZ.Split('|')[1].Split(',')[0];
                        // "row,cell@Footer" splits into the cell and a row type; any row type
                        // other than Footer reads nothing and leaves CellValue as it was.
                        string Cell = mVarQZ.Split('|')[1].Split(',')[1].Split('@')[0];
                        string RowType = mVarQZ.Split('|')[1].Split(',')[1].Split('@')[1];
                        if (RowType.Equals("Footer"))
                        {
                            CellValue = MyRdg.GetFooterCellValue(Cell, "0", true);
                        }
                    }
                    else
                    {
                        string Cell = mVarQZ.Split('|')[1].Split(',')[1];
                        string Row = mVarQZ.Split('|')[1].Split(',')[0];
                        CellValue = MyRdg.GetCellValue(Cell, Row, true, true);
                    }

                }
            }
            if (IsCellValueNull)
            {
                if (string.IsNullOrWhiteSpace(CellValue) || Convert.ToDouble(CellValue.Replace(",", "")) != 1)
                {
                    // Message type "0" makes ReportVerificationMessageShow return false, so any
                    // failure here yields false.
                    IsSuccess = ReportVerificationMessageShow(entity.NR, entity.BM, "0");
                }
            }
            return IsSuccess;
        }


        /// <summary>
        /// Checks that the first of four ordinary cells equals the second minus the third minus the
        /// fourth, rounded to two decimals, once a '$' hidden value of "1" has armed the rule.
        /// Values are collected in QZ order, so QZ must list the cells in that order.
        /// </summary>
        private static bool SDS_A_Special_Six(SB_JYXXBEntity entity, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            bool IsSuccess = true;
            string[] QZs = entity.QZ.Split(';');
            bool IsCellValueNull = false;
            // Every non-'$' entry appends here, so list positions follow the order of entries in
            // QZ.
            List<string> CellValues = new List<string>();
            string HideValue = "";
            foreach (string mVarQZ in QZs)
            {
                if (!string.IsNullOrWhiteSpace(mVarQZ))
                {
                    string ReportName = mVarQZ.Split('|')[0];
                    ReportDataGrid<SB_MBBEntity> MyRdg = ReportInitClass.ReportDataGridByReportName(dicReports, ReportName);
                    if (MyRdg == null)
                    {
                        return IsSuccess;
                    }
                    if (mVarQZ.Contains("$"))
                    {
                        string Row = mVarQZ.Split('|')[1].Split(',')[0];
                        string Cell = mVarQZ.Split('|')[1].Split(',')[1].Split('$')[1];
                        HideValue = GetHideValue(MyRdg, Row, Cell);
                        if (!HideValue.Equals("1"))
                        {
                            break;
                        }
                        IsCellValueNull = true;
                    }
                    else
                    {
                        string Cell = mVarQZ.Split('|')[1].Split(',')[1];
                        string Row = mVarQZ.Split('|')[1].Split(',')[0];
                        CellValues.Add(MyRdg.GetCellValue(Cell, Row, true, true));
                    }
                }
            }
            // The rule is skipped unless exactly four cells were read; more or fewer entries leave
            // the result true.
            if (IsCellValueNull && CellValues.Count == 4)
            {
                // Blank cells count as zero, so a partly filled row can still be compared.
                for (int i = 0; i < CellValues.Count; i++)
                {
                    if (string.IsNullOrWhiteSpace(CellValues[i]))
                    {
                        CellValues[i] = "0";
                    }
                }
                double First = Convert.ToDouble(CellValues[0].Replace(",", ""));
                double Second = Convert.ToDouble(CellValues[1].Replace(",", ""));
                double Third = Convert.ToDouble(CellValues[2].Replace(",", ""));
                double Fourth = Convert.ToDouble(CellValues[3].Replace(",", ""));
                // Example: "1,000.50", "2,000", "500" and "499.50" give 1000.5 against round(2000
                // − 500 − 499.5) = 1000.5, which passes; a fourth value of "499.49" gives 1000.51
                // and fails. First itself is not rounded before the comparison.
                if (First != Math.Round(Second - Third - Fourth, 2, MidpointRounding.AwayFromZero))
                {
                    // entity.NR is a format string: {0} receives the entered value and {1} the
                    // computed value.
                    IsSuccess = ReportVerificationMessageShow(string.Format(entity.NR, First, Math.Round(Second - Third - Fourth, 2, MidpointRounding.AwayFromZero)), entity.BM, "0");
                }
            }
            return IsSuccess;
        }

        private static bool SDS_A_Special_Five(SB_JYXXBEntity entity, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            bool IsSuccess = true;
            string[] QZs = entity.QZ.Split(';');
            bool IsCellValueNull = false;
            List<string> CellValues = new List<string>();
            string HideValue = "";
            foreach (string mVarQZ in QZs)
            {
                if (!string.IsNullOrWhiteSpace(mVarQZ))
                {
                    string ReportName = mVarQZ.Split('|')[0];
                    ReportDataGrid<SB_MBBEntity> MyRdg = ReportInitClass.ReportDataGridByReportName(dicReports, ReportName);
                    if (MyRdg == null)
                    {
                        return IsSuccess;
                    }
                    if (mVarQZ.Contains("$"))
                    {
                        string Row = mVarQZ.Split('|')[1].Split(',')[0];
                        string Cell = mVarQZ.Split('|')[1].Split(',')[1].Split('$')[1];
                        HideValue = GetHideValue(MyRdg, Row, Cell);
                        if (!HideValue.Equals("1"))
                        {
                            break;
                        }
                        IsCellValueNull = true;
                    }
                    else if (mVarQZ.Contains("@"))
                    {
                        string Row = mVarQZ.Split('|')[1].Split(',')[0];
                        string Cell = mVarQZ.Split('|')[1].Split(',')[1].Split('@')[0];
                        string RowType = mVarQZ.Split('|')[1].Split(',')[1].Split('@')[1];
                        if (RowType.Equals("Footer"))
                        {
                            // Footer values are read with "0" as the row argument and share the
                            // list with ordinary cells, so their position depends only on QZ
                            // order.
                            CellValues.Add(MyRdg.GetFooterCellValue(Cell, "0", true));
                        }
                    }
                    else
                    {
                        string Cell = mVarQZ.Split('|')[1].Split(',')[1];
                        string Row = mVarQZ.Split('|')[1].Split(',')[0];
                        CellValues.Add(MyRdg.GetCellValue(Cell, Row, true, true));
                    }
                }
            }
            // Exactly two values are required. The comparison is ordinal text equality, so "1,000"
            // and "1000" count as different and fail.
            if (IsCellValueNull && CellValues.Count == 2)
            {
                if (!CellValues[0].Equals(CellValues[1]))
                {
                    // NR receives the two raw values as {0} and {1}.
                    IsSuccess = ReportVerificationMessageShow(string.Format(entity.NR, CellValues[0], CellValues[1]), entity.BM, "0");
                }
            }
            return IsSuccess;
        }

        /// <summary>
        /// Requires the last ordinary cell to be a positive number when the '$' entry's hidden
        /// field equals "2"; otherwise the check passes. It uses the same QZ format and
        /// last-entry-wins reading as SDS_A_Special_Seven, without footer entries.
        /// </summary>
        private static bool SDS_A_Special_Four(SB_JYXXBEntity entity, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            bool IsSuccess = true;
            string[] QZs = entity.QZ.Split(';');
            bool IsCellValueNull = false;
            string CellValue = "";
            string HideValue = "";
            foreach (string mVarQZ in QZs)
            {
                if (!string.IsNullOrWhiteSpace(mVarQZ))
                {
                    string ReportName = mVarQZ.Split('|')[0];
                    ReportDataGrid<SB_MBBEntity> MyRdg = ReportInitClass.ReportDataGridByReportName(dicReports, ReportName);
                    if (MyRdg == null)
                    {
                        return IsSuccess;
                    }
                    if (mVarQZ.Contains("$"))
                    {
                        string Row = mVarQZ.Split('|')[1].Split(',')[0];
                        string Cell = mVarQZ.Split('|')[1].Split(',')[1].Split('$')[1];
                        HideValue = GetHideValue(MyRdg, Row, Cell);
                        // Only "2" arms this check, unlike the "1" used by the Five, Six and Seven
                        // checks.
                        if (!HideValue.Equals("2"))
                        {
                            break;
                        }
                        IsCellValueNull = true;
                    }
                    else
                    {
                        string Cell = mVarQZ.Split('|')[1].Split(',')[1];
                        string Row = mVarQZ.Split('|')[1].Split(',')[0];
                        CellValue = MyRdg.GetCellValue(Cell, Row, true, true);
                    }
                }
            }
            if (IsCellValueNull)
            {
                // Zero, a negative number or a blank cell fails; for example "0.00" fails and
                // "0.01" passes.
                if (string.IsNullOrWhiteSpace(CellValue) || Convert.ToDouble(CellValue.Replace(",", "")) <= 0)
                {
                    IsSuccess = ReportVerificationMessageShow(entity.NR, entity.BM, "0");
                }
            }
            return IsSuccess;
        }

        /// <summary>
        /// Applies the same positivity rule as SDS_A_Special_Four, but the rule is armed when the
        /// hidden value is "1" or "0".
        /// </summary>
        private static bool SDS_A_Special_Three(SB_JYXXBEntity entity, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            bool IsSuccess = true;
            string[] QZs = entity.QZ.Split(';');
            bool IsCellValueNull = false;
            string CellValue = "";
            string HideValue = "";
            foreach (string mVarQZ in QZs)
            {
                if (!string.IsNullOrWhiteSpace(mVarQZ))
                {
                    string ReportName = mVarQZ.Split('|')[0];
                    ReportDataGrid<SB_MBBEntity> MyRdg = ReportInitClass.ReportDataGridByReportName(dicReports, ReportName);
                    if (MyRdg == null)
                    {
                        return IsSuccess;
                    }
                    if (mVarQZ.Contains("$"))
                    {
                        string Row = mVarQZ.Split('|')[1].Split(',')[0];
                        string Cell = mVarQZ.Split('|')[1].Split(',')[1].Split('$')[1];
                        HideValue = GetHideValue(MyRdg, Row, Cell);
                        // Any other hidden value stops the loop. That includes the empty string
                        // GetHideValue returns for an unknown column or a non-numeric row.
                        if (!(HideValue.Equals("1") || HideValue.Equals("0")))
                        {
                            break;
                        }
                        IsCellValueNull = true;
                    }
                    else
                    {
                        string Cell = mVarQZ.Split('|')[1].Split(',')[1];
                        string Row = mVarQZ.Split('|')[1].Split(',')[0];
                        CellValue = MyRdg.GetCellValue(Cell, Row, true, true);
                    }
                }
            }
            if (IsCellValueNull)
            {
                if (string.IsNullOrWhiteSpace(CellValue) || Convert.ToDouble(CellValue.Replace(",", "")) <= 0)
                {
                    IsSuccess = ReportVerificationMessageShow(entity.NR, entity.BM, "0");
                }
            }
            return IsSuccess;
        }

        /// <summary>
        /// Fails when a hidden value of "1" or "0" arms the rule and the first two ordinary cells
        /// read hold the same text. Example: "1" and "0" pass; "1" and "1" fail.
        /// </summary>
        private static bool CheckBoxVerification_One(SB_JYXXBEntity entity, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            bool IsSuccess = true;
            string[] QZs = entity.QZ.Split(';');
            bool IsCellValueNull = false;
            List<string> CellValues = new List<string>();
            string HideValue = "";
            foreach (string mVarQZ in QZs)
            {
                if (!string.IsNullOrWhiteSpace(mVarQZ))
                {
                    string ReportName = mVarQZ.Split('|')[0];
                    ReportDataGrid<SB_MBBEntity> MyRdg = ReportInitClass.ReportDataGridByReportName(dicReports, ReportName);
                    if (MyRdg == null)
                    {
                        return IsSuccess;
                    }
                    if (mVarQZ.Contains("$"))
                    {
                        string Row = mVarQZ.Split('|')[1].Split(',')[0];
                        string Cell = mVarQZ.Split('|')[1].Split(',')[1].Split('$')[1];
                        HideValue = GetHideValue(MyRdg, Row, Cell);
                        if (!(HideValue.Equals("1") || HideValue.Equals("0")))
                        {
                            break;
                        }
                        IsCellValueNull = true;
                    }
                    else
                    {
                        string Cell = mVarQZ.Split('|')[1].Split(',')[1];
                        string Row = mVarQZ.Split('|')[1].Split(',')[0];
                        CellValues.Add(MyRdg.GetCellValue(Cell, Row, true, true));
                    }
                }
            }
            if (IsCellValueNull)
            {
                // Only indexes 0 and 1 are compared, so QZ needs at least two ordinary entries
                // once the gate is armed; further entries are collected but not used.
                if (CellValues[0].Equals(CellValues[1]))
                {
                    IsSuccess = ReportVerificationMessageShow(entity.NR, entity.BM, "0");
                }
            }
            return IsSuccess;
        }

        /// <summary>
        /// Requires a non-blank cell from a fixed grid once some add/delete grid named in QZ has
        /// changed rows. Fixed grids (isAddAndDeleteButton false) supply CellValue, and the last
        /// one read wins. A grid with any row whose BES is not Unchanged arms the rule and ends the
        /// scan.
        /// </summary>
        private static bool SDS_A_Special_Two(SB_JYXXBEntity entity, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            bool IsSuccess = true;
            string[] QZs = entity.QZ.Split(';');
            bool IsCellValueNull = false;
            string CellValue = "";
            foreach (string mVarQZ in QZs)
            {
                if (!string.IsNullOrWhiteSpace(mVarQZ))
                {
                    string ReportName = mVarQZ.Split('|')[0];
                    ReportDataGrid<SB_MBBEntity> MyRdg = ReportInitClass.ReportDataGridByReportName(dicReports, ReportName);
                    if (MyRdg == null)
                    {
                        return IsSuccess;
                    }
                    if (!MyRdg.isAddAndDeleteButton)
                    {
                        string Cell = mVarQZ.Split('|')[1].Split(',')[1];
                        string Row = mVarQZ.Split('|')[1].Split(',')[0];
                        CellValue = MyRdg.GetCellValue(Cell, Row, true, true);
                    }
                    else
                    {
                        //判断是否存在更改数据(存在更改数据)
                        int intModified = 0;
                        // One changed row is enough, so the inner loop stops at the first one it
                        // finds.
                        foreach (SB_MBBEntity entitys in MyRdg.DataSource)
                        {
                            if (entitys.BES != BaseEntity.BaseEntityState.Unchanged)
                            {
                                intModified++;
                                break;
                            }
                        }
                        if (intModified > 0)
                        {
                            IsCellValueNull = true;
                            // Leaving the outer loop here means entries after this one are not
                            // read, so CellValue holds only what earlier entries supplied.
                            break;
                        }
                    }
                }
            }
            if (IsCellValueNull && string.IsNullOrWhiteSpace(CellValue))
            {
                if (string.IsNullOrWhiteSpace(CellValue))
                {
                    // The message prefixes entity.NR with a fixed report and field label.
                    IsSuccess = ReportVerificationMessageShow("《居民企业参股外国企业信息报告表》“主营业务类型”" + entity.NR, entity.BM, "0");
                }
            }
            return IsSuccess;
        }

        /// <summary>
        /// Applies an all-or-nothing rule to five cells of one report: if any cell read from QZ is
        /// non-blank, every cell must be filled, and the fifth value must not exceed 1. Only the
        /// first problem found is reported.
        /// </summary>
        private static bool SDS_A_Special_One(SB_JYXXBEntity entity, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            bool IsSuccess = true;
            string[] QZs = entity.QZ.Split(';');
            List<string> CellValues = new List<string>();
            bool IsCellValueNull = false;
            foreach (string mVarQZ in QZs)
            {
                if (!string.IsNullOrWhiteSpace(mVarQZ))
                {
                    string ReportName = mVarQZ.Split('|')[0];
                    ReportDataGrid<SB_MBBEntity> MyRdg = ReportInitClass.ReportDataGridByReportName(dicReports, ReportName);
                    if (MyRdg == null)
                    {
                        return IsSuccess;
                    }
                    string Cell = mVarQZ.Split('|')[1].Split(',')[1];
                    string Row = mVarQZ.Split('|')[1].Split(',')[0];
                    string CellValue = MyRdg.GetCellValue(Cell, Row, true, true);
                    // One non-blank cell anywhere arms the check; if every cell is blank, the
                    // check passes.
                    if (!string.IsNullOrWhiteSpace(CellValue))
                    {
                        IsCellValueNull = true;
                    }
                    // Blank values are kept as well, so each index stays aligned with its field
                    // label below.
                    CellValues.Add(CellValue);
                }
            }
            if (IsCellValueNull)
            {
                // Cells are examined in QZ order, and indexes 0 to 4 choose the field label, so QZ
                // must list the five cells in that fixed order. A blank cell at index 5 or later
                // gets an empty label.
                for (int i = 0; i < CellValues.Count; i++)
                {
                    if (string.IsNullOrWhiteSpace(CellValues[i]))
                    {
                        string CNCell = "";
                        switch (i)
                        {
                            case 0:
                                CNCell = "“外国企业名称”";
                                break;
                            case 1:
                                CNCell = "“成立地”";
                                break;
                            case 2:
                                CNCell = "“所在国纳税识别号”";
                                break;
                            case 3:
                                CNCell = "“主营业务类型”";
                                break;
                            case 4:
                                CNCell = "“报告人持股比例”";
                                break;
                        }
                        // NR is appended after the field label, and the break means only the first
                        // blank field is reported.
                        IsSuccess = ReportVerificationMessageShow("《居民企业参股外国企业信息报告表》" + CNCell + entity.NR, entity.BM, "0");
                        break;
                    }
                    else if (i == 4)
                    {
                        // The fifth value is parsed with StrToDoubleTableValue; for example "0.35"
                        // and exactly 1 pass, while "1.2" fails with a fixed message that does not
                        // use entity.NR.
                        if (StrToDoubleTableValue(CellValues[i]) > 1)
                        {
                            IsSuccess = ReportVerificationMessageShow("《居民企业参股外国企业信息报告表》“报告人持股比例”不能大于1", entity.BM, "0");
                            break;
                        }
                    }
                }
            }
            return IsSuccess;
        }

        /// <summary>
        /// Fails when the first value, parsed with StrToDoubleTableValue, is negative. That value
        /// is formatted into {0} as N2 before the message is shown (for example -12.5 becomes
        /// "-12.50"). Zero passes. Any exception, such as an empty list, returns false without a
        /// message.
        /// </summary>
        private static bool ABigThanZreo(List<string> ListCellValue, string MessageContnet, string XXBM, string MessageType)
        {
            try
            {
                double dbA = StrToDoubleTableValue(ListCellValue[0]);
                if (dbA < 0)
                {
                    MessageContnet = string.Format(MessageContnet, dbA.ToString("N2"));
                    return ReportVerificationMessageShow(MessageContnet, XXBM, MessageType);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Fails when the first two parsed values differ, passing both as {0} and {1} in N2 form.
        /// The comparison is exact, with no rounding here. Any exception returns false without a
        /// message.
        /// </summary>
        public static bool ABEqualTanZreo(List<string> ListCellValue, string MessageContnet, string XXBM, string MessageType)
        {
            try
            {
                double dbA = StrToDoubleTableValue(ListCellValue[0]);
                double dbB = StrToDoubleTableValue(ListCellValue[1]);
                if (dbA != dbB)
                {
                    MessageContnet = string.Format(MessageContnet, dbA.ToString("N2"), dbB.ToString("N2"));
                    return ReportVerificationMessageShow(MessageContnet, XXBM, MessageType);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Fails when the first value is smaller than the second; equal values pass. Unlike its two
        /// sibling checks, this one lets exceptions propagate to the caller.
        /// </summary>
        public static bool ABBigTanZreo(List<string> ListCellValue, string MessageContnet, string XXBM, string MessageType)
        {
            try
            {
                double dbA = StrToDoubleTableValue(ListCellValue[0]);
                double dbB = StrToDoubleTableValue(ListCellValue[1]);
                if (dbA < dbB)
                {
                    MessageContnet = string.Format(MessageContnet, dbA.ToString("N2"), dbB.ToString("N2"));
                    return ReportVerificationMessageShow(MessageContnet, XXBM, MessageType);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reports a failed rule and returns whether the caller may treat it as passed. With
        /// IsShowMessageBox set, type "0" shows an OK-only error dialog and returns false. Type "1"
        /// shows a yes/no prompt and returns true only if the user picks yes, and any other type
        /// shows nothing and returns false. When IsShowMessageBox is cleared, the text goes into
        /// the shared ErrMessage instead.
        /// </summary>
        private static bool ReportVerificationMessageShow(string MessageContnet, string XXBM, string MessageType)
        {
            if (IsShowMessageBox)
            {
                //0错误，1校验提示
                switch (MessageType)
                {
                    case "0":
                        // Error text is wrapped with a fixed prefix, a line break with an indent,
                        // and a closing request to check and refill the report.
                        MessageContnet = "不符合规则：" + Environment.NewLine + "　　" + MessageContnet + "，请检查报表重新填写！";
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, MessageContnet, "校验错误", MibetoMessageButtonType.OK, XXBM);
                        break;
                    case "1":
                        // Prompt text gets the same prefix but ends with a line break instead of
                        // the closing request.
                        MessageContnet = "不符合规则：" + Environment.NewLine + "　　" + MessageContnet + Environment.NewLine;
                        ButtonMessage bmMessage = new ButtonMessage();
                        bmMessage.yesMessage = "确定";
                        bmMessage.noMessage = "取消";
                        if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, MessageContnet, "提示", MibetoMessageButtonType.YesAndNO, bmMessage, XXBM) == MibetoMessageResult.YES)
                        {
                            return true;
                        }
                        break;
                }
            }
            else
            {
                // Clearing first means ErrMessage holds only the most recent failure, stored under
                // the fixed key 101.
                ErrMessage.Clear();
                ErrMessage.Add(101, MessageContnet);
            }
            // Every path except an accepted prompt reaches this line.
            return false;
        }

        /// <summary>
        /// 取表格内数据
        /// </summary>
        /// <param name="strCell">取值规则</param>
        /// <param name="dicReports">54报表</param>
        /// <returns></returns>
        private static object GetCellValue(string strCell, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // Returns a List<object> whose first element marks the kind of the first grid that
            // contributes: "0" for a fixed grid, "1" for an add/delete grid. One entry per rule
            // segment follows. Fixed-grid segments add a string: the hidden value for '$' cells,
            // otherwise the cell text or "". Add/delete segments add a Dictionary<int,string> of
            // changed rows. Null is returned for blank input, a missing grid, or when nothing is
            // collected.
            try
            {
                if (string.IsNullOrWhiteSpace(strCell) || dicReports == null || dicReports.Count == 0)
                {
                    return null;
                }
                string[] CellValues = strCell.Split(';');
                List<object> ListCellValue = new List<object>();
                for (int i = 0; i < CellValues.Length; i++)
                {
                    // A leading '|' is dropped, so "|report|3,L2" is read the same as
                    // "report|3,L2".
                    if (CellValues[i].IndexOf("|") == 0)
                    {
                        CellValues[i] = CellValues[i].Remove(0, 1);
                    }
                    // Segments with no '|' are skipped without adding anything.
                    if (!string.IsNullOrWhiteSpace(CellValues[i]) && CellValues[i].IndexOf("|") != -1)
                    {   //首先判断是否为空，不为空时再做其他判断
                        string[] Values = CellValues[i].Split('|');
                        ReportDataGrid<SB_MBBEntity> MyRdg = ReportInitClass.ReportDataGridByReportName(dicReports, Values[0]);
                        if (MyRdg == null)
                        {
                            return null;
                        }
                        {
                            if (!MyRdg.isAddAndDeleteButton)
                            {
                                if (Values[1].Contains("$"))
                                {
                                    // As in the check methods, only the column after '$' is used
                                    // as the hidden field name.
                                    string Rows = Values[1].Split(',')[0];
                                    string Cell = Values[1].Split(',')[1].Split('$')[1];
                                    string HideValue = GetHideValue(MyRdg, Rows, Cell);
                                    // The marker is added only before the first value, so later
                                    // segments never change it, even if their grid kind differs.
                                    if (ListCellValue.Count == 0)
                                    {
                                        ListCellValue.Add("0");
                                    }
                                    ListCellValue.Add(HideValue);
                                }
                                else if (!string.IsNullOrWhiteSpace(Values[1]) && Values[1].IndexOf(",") != -1)
                                {
                                    string strValue = MyRdg.GetCellValue(Values[1].Split(',')[1], Values[1].Split(',')[0], true, false);
                                    if (string.IsNullOrWhiteSpace(strValue))
                                    {
                                        if (ListCellValue.Count == 0)
                                        {
                                            ListCellValue.Add("0");
                                        }
                                        ListCellValue.Add("");
                                    }
                                    else
                                    {
                                        if (ListCellValue.Count == 0)
                                        {
                                            ListCellValue.Add("0");
                                        }
                                        ListCellValue.Add(strValue);
                                    }
                                }
                            }
                            else
                            {
                                // For add/delete grids only the column named in the rule is used;
                                // the row number in the rule is ignored.
                                Dictionary<int, string> DicData = new Dictionary<int, string>();
                                int intEntityTrue = 0;
                                for (int j = 0; j < MyRdg.DataSource.Count; j++)
                                {
                                    // Each value is read at a grid row equal to the number of
                                    // changed rows seen so far, while the dictionary key is the
                                    // DataSource index. Example: rows 0 Unchanged, 1 Modified and
                                    // 2 Added give keys 1 and 2, read from grid rows "0" and "1".
                                    if (MyRdg.DataSource[j].BES != BaseEntity.BaseEntityState.Unchanged)
                                    {
                                        string cellValue = MyRdg.GetCellValue(Values[1].Split(',')[1], intEntityTrue.ToString(), true, false);
                                        if (string.IsNullOrWhiteSpace(cellValue))
                                        {
                                            DicData.Add(j, "");
                                        }
                                        else
                                        {
                                            DicData.Add(j, cellValue);
                                        }
                                        intEntityTrue++;
                                    }
                                }
                                // A grid with no changed rows adds nothing, not even the marker.
                                if (DicData.Count > 0)
                                {
                                    if (ListCellValue.Count == 0)
                                    {
                                        ListCellValue.Add("1");
                                    }
                                    ListCellValue.Add(DicData);
                                }
                            }

                        }
                    }
                }
                // An empty list becomes null, so callers only need to test for null.
                if (ListCellValue != null && ListCellValue.Count > 0)
                {
                    return ListCellValue;
                }

                return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取隐藏值
        /// </summary>
        /// <param name="rdg">获取哪张报表内容</param>
        /// <param name="row">行数</param>
        /// <param name="cell">列标</param>
        /// <returns>值</returns>
        private static string GetHideValue(ReportDataGrid<SB_MBBEntity> rdg, string row, string cell)
        {
            // Reads one of the raw L1 to L38 properties from the DataSource row given by the row
            // number. A row that is not an integer, or a column name outside L1 to L38, gives "".
            // Null or whitespace values also become "", so callers can compare with Equals without
            // a null check.
            string strReturn = "";
            int rowss = 0;
            if (int.TryParse(row, out rowss))
            {
                switch (cell)
                {
                    case "L1":
                        strReturn = rdg.DataSource[rowss].L1;
                        break;
                    case "L2":
                        strReturn = rdg.DataSource[rowss].L2;
                        break;
                    case "L3":
                        strReturn = rdg.DataSource[rowss].L3;
                        break;
                    case "L4":
                        strReturn = rdg.DataSource[rowss].L4;
                        break;
                    case "L5":
                        strReturn = rdg.DataSource[rowss].L5;
                        break;
                    case "L6":
                        strReturn = rdg.DataSource[rowss].L6;
                        break;
                    case "L7":
                        strReturn = rdg.DataSource[rowss].L7;
                        break;
                    case "L8":
                        strReturn = rdg.DataSource[rowss].L8;
                        break;
                    case "L9":
                        strReturn = rdg.DataSource[rowss].L9;
                        break;
                    case "L10":
                        strReturn = rdg.DataSource[rowss].L10;
                        break;
                    case "L11":
                        strReturn = rdg.DataSource[rowss].L11;
                        break;
                    case "L12":
                        strReturn = rdg.DataSource[rowss].L12;
                        break;
                    case "L13":
                        strReturn = rdg.DataSource[rowss].L13;
                        break;
                    case "L14":
                        strReturn = rdg.DataSource[rowss].L14;
                        break;
                    case "L15":
                        strReturn = rdg.DataSource[rowss].L15;
                        break;
                    case "L16":
                        strReturn = rdg.DataSource[rowss].L16;
                        break;
                    case "L17":
                        strReturn = rdg.DataSource[rowss].L17;
                        break;
                    case "L18":
                        strReturn = rdg.DataSource[rowss].L18;
                        break;
                    case "L19":
                        strReturn = rdg.DataSource[rowss].L19;
                        break;
                    case "L20":
                        strReturn = rdg.DataSource[rowss].L20;
                        break;
                    case "L21":
                        strReturn = rdg.DataSource[rowss].L21;
                        break;
                    case "L22":
                        strReturn = rdg.DataSource[rowss].L22;
                        break;
                    case "L23":
                        strReturn = rdg.DataSource[rowss].L23;
                        break;
                    case "L24":
                        strReturn = rdg.DataSource[rowss].L24;
                        break;
                    case "L25":
                        strReturn = rdg.DataSource[rowss].L25;
                        break;
                    case "L26":
                        strReturn = rdg.DataSource[rowss].L26;
                        break;
                    case "L27":
                        strReturn = rdg.DataSource[rowss].L27;
                        break;
                    case "L28":
                        strReturn = rdg.DataSource[rowss].L28;
                        break;
                    case "L29":
                        strReturn = rdg.DataSource[rowss].L29;
                        break;
                    case "L30":
                        strReturn = rdg.DataSource[rowss].L30;
                        break;
                    case "L31":
                        strReturn = rdg.DataSource[rowss].L31;
                        break;
                    case "L32":
                        strReturn = rdg.DataSource[rowss].L32;
                        break;
                    case "L33":
                        strReturn = rdg.DataSource[rowss].L33;
                        break;
                    case "L34":
                        strReturn = rdg.DataSource[rowss].L34;
                        break;
                    case "L35":
                        strReturn = rdg.DataSource[rowss].L35;
                        break;
                    case "L36":
                        strReturn = rdg.DataSource[rowss].L36;
                        break;
                    case "L37":
                        strReturn = rdg.DataSource[rowss].L37;
                        break;
                    case "L38":
                        strReturn = rdg.DataSource[rowss].L38;
                        break;
                }
            }
            if (string.IsNullOrWhiteSpace(strReturn))
            {
                strReturn = "";
            }
            return strReturn;
        }

        /// <summary>
        /// 取表格内数据
        /// </summary>
        /// <param name="strCell">取值规则</param>
        /// <param name="dicReports">54报表</param>
        /// <returns>值列表</returns>
        private static object GetCellValues(string strCell, string LX, string Cell, Dictionary<string, Dictionary<object, object>> dicReports)
        {
            // Returns one string per rule segment that has a '|' and a comma, using "" when the
            // value read is blank. Null is returned for blank input, a missing grid, or when no
            // segment qualifies. Cell, when given, is a ';' list of ranges, and strValue keeps the
            // value read for the last range whose start is not after its end. Only the start of
            // each range is read; with Cell null, every qualifying segment yields "".
            try
            {
                if (string.IsNullOrWhiteSpace(strCell) || dicReports == null || dicReports.Count == 0)
                {
                    return null;
                }
                string[] CellValues = strCell.Split(';');
                // Cells is null exactly when Cell is null, and the read loop below runs only when
                // Cell is non-null.
                string[] Cells = Cell == null ? null : Cell.Split(';');
                List<string> ListCellValue = new List<string>();
                for (int i = 0; i < CellValues.Length; i++)
                {
                    // Segments with no '|' are ignored and add no entry.
                    if (!string.IsNullOrWhiteSpace(CellValues[i]) && CellValues[i].IndexOf("|") != -1)
                    {
                        string[] Values = CellValues[i].Split('|');
                        ReportDataGrid<SB_MBBEntity> MyRdg = ReportInitClass.ReportDataGridByReportName(dicReports, Values[0]);
                        if (MyRdg == null)
                        {
                            return null;
                        }
                        if (!string.IsNullOrWhiteSpace(Values[1]) && Values[1].IndexOf(",") != -1)
                        {   //首先判断是否为空，不为空时再做其他判断
                            string strValue = null;    //返回值
                            if (Cell != null)
                            {
                                for (int j = 0; j < Cells.Length; j++)
                                {
                                    // Each element of Cells is expected to be "x,a-b", read as a
                                    // range from a to b. LX "1" reads by row number and any other
                                    // LX reads by column.
                                    string[] lx = Cells[j].Split(',');
                                    // Convert.ToInt32 throws on a malformed range, and the catch
                                    // below rethrows the exception to the caller.
                                    int lxscell1 = Convert.ToInt32(lx[1].Split('-')[0]);
                                    int lxscell2 = Convert.ToInt32(lx[1].Split('-')[1]);
                                    if (LX == "1")
                                    {
                                        if (lxscell1 <= lxscell2)
                                        {
                                            // With LX "1", the column comes from the rule segment
                                            // and the row from the range start; for example
                                            // segment "3,L5" with range "x,2-6" reads L5 at row 2.
                                            strValue = MyRdg.GetCellValue(Values[1].Split(',')[1], lxscell1.ToString(), false, false);
                                        }
                                    }
                                    else
                                    {
                                        if (lxscell1 <= lxscell2)
                                        {
                                            // Otherwise the range start is the column and the
                                            // segment's row is used; for example "3,L5" with
                                            // "x,4-9" reads column "4" at row 3.
                                            strValue = MyRdg.GetCellValue(lxscell1.ToString(), Values[1].Split(',')[0], false, false);
                                        }
                                    }
                                }
                            }
                            // Each segment with a comma contributes exactly one entry, which keeps
                            // list positions aligned with the segments.
                            if (string.IsNullOrWhiteSpace(strValue))
                            {
                                ListCellValue.Add("");
                            }
                            else
                            {
                                ListCellValue.Add(strValue);
                            }
                        }
                    }
                }
                if (ListCellValue != null && ListCellValue.Count > 0)
                {
                    return ListCellValue;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 年度所得税申报校验
        /// <summary>
        /// 获取年度所得税申报表校验
        /// </summary>
        /// <param name="GNZJ">功能组件标识Sf0f294c323144f35b5377a8c9857d80(年度企业所得税汇算清缴纳税申报)；S51e78837f0f74ca5a8c5acdedc667d7(年度企业所得税汇算清缴纳税申报)；S63625f420ad940feae73db0476f8f2e(福建地方税附加税(费)申报表)；S87669e7b8acf44a3a501e79c81a114c(A101010_中华人民共和国企业所得税年度纳税申报表（A类）)；Se9ac1ba00a204c07babf024a5c14252(分支机构企业所得税年度纳税申报（2019年版）S014)</param>
        /// <param name="dicReports">报表数据</param>
        /// <param name="PZZLDM">凭证种类代码</param>
        /// <param name="YearReportProcess">年度所得税申报登记流程</param>
        /// <returns></returns>
        public static string ReportVerificationSpecial(string GNZJ, Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, YearReportProcessEnum YearReportProcess = YearReportProcessEnum.None, bool isShowMessageBox = true)
        {
            try
            {
                #region 根据实体报表名称对报表进行分类，以注解为准

                // Flattens the nested report dictionary into one map keyed by the template's
                // ITEMNANE, keeping the first grid seen when two entries share a name. Inner keys
                // are read as SB_BBMBEntity and inner values as report grids.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> MainReport = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                foreach (KeyValuePair<string, Dictionary<object, object>> kvp in dicReports)
                {
                    foreach (KeyValuePair<object, object> kvpInside in kvp.Value)
                    {
                        SB_BBMBEntity SBMB = kvpInside.Key as SB_BBMBEntity;
                        if (!MainReport.ContainsKey(SBMB.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> rdg = kvpInside.Value as ReportDataGrid<SB_MBBEntity>;
                            MainReport.Add(SBMB.ITEMNANE, rdg);
                        }
                    }
                }
                #endregion

                // The component code chooses which verification routine runs, and each routine
                // receives the flattened map, the voucher type code and the display flag. An
                // unrecognised code returns "100".
                switch (GNZJ)
                {
                    case "Se9ac1ba00a204c07babf024a5c14252":
                        return SDSBYJBVerification_2019(MainReport, PZZLDM, isShowMessageBox);
                    case "Sf0f294c323144f35b5377a8c9857d80":
                        return SDSBYJBVerification(MainReport, PZZLDM, isShowMessageBox);
                    case "S87669e7b8acf44a3a501e79c81a114c":
                        return SDSAYJBVerification(MainReport, PZZLDM, isShowMessageBox);
                    case "S63625f420ad940feae73db0476f8f2e":
                        return FJSFSBBVerification(MainReport, PZZLDM, isShowMessageBox);
                    case "S51e78837f0f74ca5a8c5acdedc667d7":
                        // Only this routine also receives the registration process stage.
                        return SDSANBVerification(MainReport, PZZLDM, YearReportProcess, isShowMessageBox);
                    default:
                        return "100";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion


        /// <summary>
        /// 发送失败，零申报时优惠报表未填不通过
        /// </summary>
        /// <param name="PZZLDM"></param>
        /// <returns></returns>
        public static bool ReportVerificationForZeroSumbit(string PZZLDM)
        {
            // Only the one listed voucher code runs an extra check; every other code passes with
            // true.
            switch (PZZLDM)
            {
                //浙江发送时候校验
                case "BDA0610678":
                    return ReportVerificationForZeroSumbitBDA0610678(PZZLDM);
                default:
                    return true;
            }
        }

    }
}
